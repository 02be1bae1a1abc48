/*
 * Parses an incoming string as a boolean and passes it, wrapped in an AN_PlusShareResult, to the
 * one attached callback.
 */
using UnityEngine;

public class AN_PlusShareListener : MonoBehaviour {
	public delegate void PlusShareCallback(AN_PlusShareResult result);

	/// <summary>
	/// The empty default lets a result arriving before any attachment run without a null delegate.
	/// </summary>
	private PlusShareCallback builderCallback = delegate(AN_PlusShareResult result) {
	};

	public void AttachBuilderCallback(PlusShareCallback callback) {
		// This replaces any earlier callback rather than adding to it.
		this.builderCallback = callback;
	}

	private void OnPlusShareCallback(string res) {
		// bool.Parse throws unless res reads "true" or "false", ignoring case and surrounding
		// whitespace.
		this.builderCallback(new AN_PlusShareResult(bool.Parse(res)));
	}
}
