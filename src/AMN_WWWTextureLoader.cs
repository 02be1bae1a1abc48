/*
 * Downloads an image from a URL on its own temporary GameObject, passes the texture (or null on
 * error) to OnLoad, then destroys that object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class AMN_WWWTextureLoader: MonoBehaviour {
	/// <summary>
	/// The empty default handler lets OnLoad be invoked with no subscribers.
	/// </summary>
	public event Action<Texture2D> OnLoad = (a) => {};

	string _url;

	 
	public static AMN_WWWTextureLoader Create(){

		return new GameObject("WWWTextureLoader").AddComponent<AMN_WWWTextureLoader>();
	}

	public void LoadTexture(string url){

		this._url = url;

		this.StartCoroutine (this.LoadCoroutine ());

	}


	IEnumerator LoadCoroutine(){

		var w = new WWW (this._url);

		yield return w;


		if (w.error == null) {
			this.OnLoad (w.texture);
		} else {
			this.OnLoad (null);
		}

		// Each loader serves one request.
		Destroy(this.gameObject);

	}


}
