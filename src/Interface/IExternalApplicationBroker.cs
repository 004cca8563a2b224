/*
 * Abstracts opening a link in another app, reporting a bool through a callback.
 */
namespace ElvaLor.Client.Interface
{
    using System;

    public interface IExternalApplicationBroker
    {
        void Open(string link, Action<bool> onCompletion);
    }
}
