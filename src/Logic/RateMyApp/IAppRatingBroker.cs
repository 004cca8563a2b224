/*
 * Lets a caller ask for an app rating prompt, with no arguments or result.
 */
namespace ElvaLor.Client.Logic.RateMyApp
{
    public interface IAppRatingBroker
    {
        void RequestInAppRating();
    }
}
