/*
 * Static wrappers around Unity's Debug logging, all silenced when isDebug is false. The tagged
 * debug overload also drops messages whose tag differs from TAG unless allTagEnable is set, and
 * adds a time prefix only for non-empty tags.
 */
using System;
using UnityEngine;

public class BoxLog{

	public static bool isDebug = true;
	public static bool allTagEnable = false;
	public static string TAG = "";

	public static void debug( object message ){
		// Passes an empty tag, so this logs only when TAG is also empty or allTagEnable is true.
		BoxLog.debug( "", message );
	}

	public static void debug( string tag, object message ){
		if( !BoxLog.isDebug ) {
			return;
		}
		if( tag != BoxLog.TAG && !BoxLog.allTagEnable) {
			return;
		}

		string time = DateTime.Now.ToString( "HH:mm:ss fff" );

		// An empty tag logs the bare message; otherwise the local time (hours, minutes, seconds,
		// milliseconds) and "TAG=tag: " come before it.
		Debug.Log( ( tag == "" ? "" : time + "  TAG=" + tag + ": " ) + message );
	}

	/// <summary>
	/// Unlike debug, this and the wrappers below ignore TAG and allTagEnable; only isDebug gates
	/// them.
	/// </summary>
	public static void debugFormat( string format, params  object[] args ){
		if( !isDebug ) {
			return;
		}
		Debug.LogFormat( format, args );
	}

	public static void debugWarning( object message ){
		if( !isDebug ) {
			return;
		}
		
		Debug.LogWarning( message );
	}

	public static void debugWarning(  object message, UnityEngine.Object context ){
		if( !isDebug ) {
			return;
		}
		
		Debug.LogWarning( message, context );
	}


	public static void debugError( object message ){
		if( !isDebug ) {
			return;
		}

		Debug.LogError( message );
	}

	public static void debugError(  object message, UnityEngine.Object context ){
		if( !isDebug ) {
			return;
		}
		
		Debug.LogError( message, context );
	}

	public static void debugErrorFormat( string format, params object[] args ){
		if( !isDebug ) {
			return;
		}
		
		Debug.LogErrorFormat( format, args );
	}

	public static void debugException( Exception exception ){
		if( !isDebug ) {
			return;
		}
		
		Debug.LogException( exception );
	}

	public static void debugException( Exception exception, UnityEngine.Object context ){
		if( !isDebug ) {
			return;
		}
		
		Debug.LogException( exception, context );
	}

}
