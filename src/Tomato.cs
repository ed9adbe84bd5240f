/*
 * An exception that carries only a message, named for a component that could not be found.
 */
namespace Tomato.Exceptions
{
	public class NotFoundComponentException( string message ) : System.Exception( message );
}
