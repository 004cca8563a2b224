/*
 * Registers the Android rating broker as the one shared IAppRatingBroker in the container,
 * returning the same collection so calls can be chained.
 */
namespace ElvaLor.Client.Extensions
{
    using Microsoft.Extensions.DependencyInjection;
    using ElvaLor.Client.Droid.Brokers;
    using ElvaLor.Client.Logic.RateMyApp;

    public static class RateMyAppStartupExtensions
    {
        public static IServiceCollection AddRateMyAppPlatform(
            this IServiceCollection services)
        {
            services.AddSingleton<IAppRatingBroker, AppRatingBroker>();
            return services;
        }
    }
}
