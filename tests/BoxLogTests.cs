/*
 * Checks where BoxLog's output ends up by capturing Console output and error in StringWriters,
 * since the UnityEngine Debug stub writes to those streams. xUnit builds a new instance for each
 * test, so the constructor resets BoxLog's static switches and redirects Console before every
 * test.
 */
using System;
using System.IO;
using Xunit;

public class BoxLogTests{

	StringWriter output = new StringWriter(), error = new StringWriter();

	public BoxLogTests(){
		// These static fields would otherwise carry over between tests; with TAG empty, untagged
		// calls print the bare message.
		BoxLog.isDebug = true;
		BoxLog.allTagEnable = false;
		BoxLog.TAG = "";
		Console.SetOut( output );
		Console.SetError( error );
	}

	[Fact]
	public void UntaggedDebugPrintsTheBareMessage(){
		BoxLog.debug( "hello" );
		Assert.Equal( "hello" + Environment.NewLine, output.ToString() );
	}

	[Fact]
	public void TaggedDebugPassesOnlyTheTagOrAll(){
		BoxLog.TAG = "net";
		BoxLog.debug( "net", "in" );
		BoxLog.debug( "ui", "out" );
		BoxLog.debug( "out" );
		string line = output.ToString();
		// Exactly one line is expected: once TAG is "net", the "ui" call and the untagged call
		// print nothing, and the tagged line starts with a time that includes milliseconds.
		Assert.Matches( @"^\d\d:\d\d:\d\d \d{3}  TAG=net: in\r?\n$", line );
		Assert.StartsWith( DateTime.Now.ToString( "HH" ), line );
		BoxLog.allTagEnable = true;
		// allTagEnable lets through a tag other than TAG.
		BoxLog.debug( "ui", "any" );
		Assert.EndsWith( "TAG=ui: any" + Environment.NewLine, output.ToString() );
	}

	[Fact]
	public void DebugFormatFormats(){
		BoxLog.debugFormat( "{0}+{1}", 1, 2 );
		Assert.Equal( "1+2" + Environment.NewLine, output.ToString() );
	}

	[Fact]
	public void WarningsErrorsAndExceptionsReachTheErrorOutput(){
		BoxLog.debugWarning( "w" );
		BoxLog.debugError( "e", new UnityEngine.Object() );
		BoxLog.debugErrorFormat( "f{0}", 1 );
		BoxLog.debugException( new InvalidOperationException( "x" ) );
		string text = error.ToString();
		Assert.Contains( "Warning: w", text );
		Assert.Contains( "Error: e", text );
		Assert.Contains( "Error: f1", text );
		Assert.Contains( "InvalidOperationException: x", text );
	}

	[Fact]
	public void IsDebugFalseSilencesEveryMethod(){
		BoxLog.isDebug = false;
		BoxLog.debug( "m" );
		BoxLog.debugFormat( "m" );
		BoxLog.debugWarning( "m" );
		BoxLog.debugError( "m" );
		BoxLog.debugErrorFormat( "m" );
		BoxLog.debugException( new Exception() );
		// Empty combined text shows that no method wrote to either stream.
		Assert.Equal( "", output.ToString() + error.ToString() );
	}

}
