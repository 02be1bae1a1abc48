/*
 * Keeps one persistent instance subscribed to Unity's log messages: errors and exceptions are
 * counted and sent with stack traces to GLConsole.Log, and while on-screen logging is on, each
 * message is kept with its game time and drawn as green labels. The static switches do nothing
 * before Awake sets the singleton.
 */
using UnityEngine;
using System.Collections.Generic;

public class OnScreenLogger : MonoBehaviour {
	public int loggedCount;
	public int onScreenLogged;
	public bool UseOnScreenLog = true;
	public int ONSCREENSHOWMAX = 20;
	public List<string> m_onScreenLogs=new List<string>();
	private static OnScreenLogger s_singleton = null;
	private void Awake ()
	{
		if(s_singleton != null)
		{
			// A duplicate removes only this component, not its GameObject, and never subscribes,
			// so each message is handled once.
			Destroy(this);
			return ;
		}
		
		DontDestroyOnLoad(this.gameObject) ;
		Application.logMessageReceived += HandleLog;
		s_singleton = this ;
		this.enabled = true ;
	}
	public static OnScreenLogger GetSingleton()
	{
		return s_singleton ;
	}
	
	public static void StartLog()
	{
		if(s_singleton != null)
			s_singleton.UseOnScreenLog = true ;
	}
	public static void StopLog()
	{
		if(s_singleton != null)
			s_singleton.UseOnScreenLog = false ;
	}
	public static void ToggleLog()
	{
		if(s_singleton != null)
			s_singleton.UseOnScreenLog = ! s_singleton.UseOnScreenLog ;
	}
	
	void Start () {
	
	}
	void HandleLog(string logString,string stackTrace, LogType type)
	{
		if(type == LogType.Error || type == LogType.Exception)
		{
			loggedCount ++ ;
			GLConsole.Log(logString  + "\n" + stackTrace) ;
		}
		
		if(UseOnScreenLog)
		{
			onScreenLogged ++;
			m_onScreenLogs.Add( Time.time + " : " + logString ) ;
			// Drops the oldest entries from the front, e.g. 23 entries with a maximum of 20
			// removes the first 3.
			if(m_onScreenLogs.Count > ONSCREENSHOWMAX )
				m_onScreenLogs.RemoveRange(0,m_onScreenLogs.Count - ONSCREENSHOWMAX ) ;
		}
	}
	
	void OnGUI()
	{
		if(UseOnScreenLog)
		{
			GUI.skin.label.normal.textColor = new Color(0.0f,0.5f,0.0f) ;
			foreach(string str in m_onScreenLogs)
			{
				GUILayout.Label(str) ;
			}
		}
	}
}
