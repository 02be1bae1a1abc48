/*
 * Exercises the components through the stub engine and checks their results through callbacks,
 * public fields and redirected console writers.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void LoadsTextureOrNull() {
		string path = Path.GetTempFileName();
		File.WriteAllBytes(path, new byte[] { 7 });
		Texture2D loaded = null;
		AMN_WWWTextureLoader loader = AMN_WWWTextureLoader.Create();
		loader.OnLoad += texture => loaded = texture;
		loader.LoadTexture("file://" + path);
		Assert.Equal(new byte[] { 7 }, loaded.GetRawTextureData());
		// Appending x names a file that does not exist, so the stub WWW records an error and
		// leaves texture null, and the handler is expected to receive null.
		loader.LoadTexture("file://" + path + "x");
		Assert.Null(loaded);
	}

	[Fact]
	public void HandsShareResultToCallback() {
		string results = "";
		GameObject share = new GameObject("");
		share.AddComponent<AN_PlusShareListener>().AttachBuilderCallback(result => results += result.IsSucceeded);
		share.SendMessage("OnPlusShareCallback", "False");
		// Neither string matches bool.ToString casing, so the listener must parse
		// case-insensitively; FalseTrue shows that both calls arrived in order.
		share.SendMessage("OnPlusShareCallback", "TRUE");
		Assert.Equal("FalseTrue", results);
	}

	[Fact]
	public void OpensStoreSearch() {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		GameObject game = new GameObject("");
		game.AddComponent<OpenGameUrl>()._current_url = OpenGameUrl.Game_Url.PandaRun;
		game.SendMessage("OpenGooglePlay");
		Assert.Contains("OpenURL https://play.google.com/store/search?c=apps&q=PandaRun", output.ToString());
	}

	[Fact]
	public void KeepsNewestLinesAndSendsErrorsToConsole() {
		OnScreenLogger logger = new GameObject("").AddComponent<OnScreenLogger>();
		new GameObject("").AddComponent<OnScreenLogger>();
		Assert.Same(logger, OnScreenLogger.GetSingleton());
		for (int i = 0; i <= 20; i++)
			Debug.Log(i);
		// The 21 messages 0 through 20 leave only the newest 20 lines, so the oldest line kept is
		// 1.
		Assert.EndsWith(" : 1", logger.m_onScreenLogs[0]);
		StringWriter errors = new StringWriter();
		Console.SetError(errors);
		OnScreenLogger.StopLog();
		Debug.LogError("bad");
		// After StopLog the error is expected on standard error, and the last on-screen line still
		// ends at 20.
		Assert.Equal(1, logger.loggedCount);
		Assert.Contains("bad", errors.ToString());
		Assert.EndsWith(" : 20", logger.m_onScreenLogs[19]);
		OnScreenLogger.ToggleLog();
		Debug.Log("on");
		Assert.EndsWith(" : on", logger.m_onScreenLogs[19]);
	}
}
