// Stand-in for the Ace.Logging package, which no registry serves: only the member this library calls.
namespace Ace.Logging
{
    public interface ILogger
    {
        void Debug(string message, string source);
    }
}
