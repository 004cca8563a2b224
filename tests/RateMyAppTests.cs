/*
 * Checks the rating broker set up by AddRateMyAppPlatform. The test class acts as both the link
 * opener and the logger. It records every opened link and every log line in one list, so the order
 * of opens and logs can be checked together.
 */
namespace ElvaLor.Client.Tests
{
    using System;
    using System.Collections.Generic;
    using Ace.Logging;
    using Android.App;
    using Android.Content;
    using ElvaLor.Client.Extensions;
    using ElvaLor.Client.Interface;
    using ElvaLor.Client.Logic.RateMyApp;
    using Microsoft.Extensions.DependencyInjection;
    using Xunit;

    public class RateMyAppTests : IExternalApplicationBroker, ILogger
    {
        private readonly List<string> calls = new List<string>();
        /// <summary>
        /// The value passed to each open callback; false makes the open report failure.
        /// </summary>
        private bool opened;

        [Fact]
        public void SharedBrokerOpensStorePageAndLogsOnlyAFailedOpen()
        {
            Application.Context = new Context { PackageName = "com.example.app" };
            var provider = new ServiceCollection()
                .AddSingleton<IExternalApplicationBroker>(this)
                .AddSingleton<ILogger>(this)
                .AddRateMyAppPlatform()
                .BuildServiceProvider();
            var broker = provider.GetRequiredService<IAppRatingBroker>();
            // Resolving twice gives the same instance, so the broker must be registered as a
            // singleton.
            Assert.Same(broker, provider.GetRequiredService<IAppRatingBroker>());

            broker.RequestInAppRating();
            // The first request sees a failed open and should log it; the second sees success and
            // should not.
            this.opened = true;
            broker.RequestInAppRating();

            var link = "market://details?id=com.example.app";
            Assert.Equal(new[] { link, "Failed to open play store for rating|AppRatingBroker", link }, this.calls);
        }

        void IExternalApplicationBroker.Open(string link, Action<bool> onCompletion)
        {
            this.calls.Add(link);
            onCompletion(this.opened);
        }

        void ILogger.Debug(string message, string source) => this.calls.Add(message + "|" + source);
    }
}
