/*
 * Drives a console demo: loads texture URL args[0] and logs its byte count or an error, passes
 * args[1] to the share listener as callback text, sends OpenGooglePlay for the Game_Url named in
 * args[2], and then sends OnGUI to the logger.
 */
using System;
using UnityEngine;

OnScreenLogger logger = new GameObject("Logger").AddComponent<OnScreenLogger>();
new GameObject("Logger").AddComponent<OnScreenLogger>();
AMN_WWWTextureLoader loader = AMN_WWWTextureLoader.Create();
loader.OnLoad += texture => {
	if (texture == null)
		Debug.LogError("No texture at " + args[0]);
	else
		Debug.Log("Texture of " + texture.GetRawTextureData().Length + " bytes");
};
loader.LoadTexture(args[0]);
GameObject share = new GameObject("Share");
share.AddComponent<AN_PlusShareListener>().AttachBuilderCallback(result => Debug.Log("Shared: " + result.IsSucceeded));
share.SendMessage("OnPlusShareCallback", args[1]);
GameObject game = new GameObject("Game");
// Enum.Parse throws an ArgumentException if args[2] is not a member name of Game_Url.
game.AddComponent<OpenGameUrl>()._current_url = Enum.Parse<OpenGameUrl.Game_Url>(args[2]);
game.SendMessage("OpenGooglePlay");
logger.gameObject.SendMessage("OnGUI");
