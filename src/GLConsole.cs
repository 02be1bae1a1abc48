/*
 * Writes each message as its own line to standard error, not standard output.
 */
using System;

public static class GLConsole {
	public static void Log(string message) {
		Console.Error.WriteLine(message);
	}
}
