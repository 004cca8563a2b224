/*
 * Asks the platform to open the app's store listing so the user can rate it. It builds a market
 * deep link from the running package name and hands it to the external application broker, which
 * calls back with whether the open worked.
 */
namespace ElvaLor.Client.Droid.Brokers
{
    using Ace.Logging;
    using ElvaLor.Client.Interface;
    using ElvaLor.Client.Logic.RateMyApp;
    using Android.App;
    using Android.Content;

    public class AppRatingBroker : IAppRatingBroker
    {
        private readonly IExternalApplicationBroker externalApplicationBroker;
        private readonly ILogger logger;

        public AppRatingBroker(
            IExternalApplicationBroker externalApplicationBroker,
            ILogger logger)
        {
            this.externalApplicationBroker = externalApplicationBroker;
            this.logger = logger;
        }

        public void RequestInAppRating()
        {
            var deepLink = $"market://details?id={Application.Context.PackageName}";
            this.externalApplicationBroker.Open(deepLink, this.OnCompletion);
        }

        private void OnCompletion(bool success)
        {
            // A failed open is only logged at debug level; nothing is retried or reported to the
            // caller.
            if (!success)
            {
                this.logger.Debug("Failed to open play store for rating", "AppRatingBroker");
            }
        }
    }
}
