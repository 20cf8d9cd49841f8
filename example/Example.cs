#:project ../src/BoxLog.csproj
// Plays a game script calling each BoxLog method once.

BoxLog.debug( "untagged" );
BoxLog.TAG = "net";
BoxLog.debug( "net", "tagged" );
BoxLog.debugFormat( "{0} players", 4 );
BoxLog.debugWarning( "low memory" );
BoxLog.debugError( "no save", new UnityEngine.Object() );
BoxLog.debugErrorFormat( "code {0}", 7 );
BoxLog.debugException( new InvalidOperationException( "boom" ) );
