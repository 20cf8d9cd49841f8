// Stand-in for Unity's UnityEngine (an engine, not rebuilt): the Debug calls BoxLog makes, one console line each.
using System;

namespace UnityEngine{

	public class Object{}

	public static class Debug{
		public static void Log( object message ){ Console.Out.WriteLine( message ); }
		public static void LogFormat( string format, params object[] args ){ Log( string.Format( format, args ) ); }
		public static void LogWarning( object message, Object context = null ){ Console.Error.WriteLine( "Warning: " + message ); }
		public static void LogError( object message, Object context = null ){ Console.Error.WriteLine( "Error: " + message ); }
		public static void LogErrorFormat( string format, params object[] args ){ LogError( string.Format( format, args ) ); }
		public static void LogException( Exception exception, Object context = null ){ Console.Error.WriteLine( "Exception: " + exception ); }
	}

}
