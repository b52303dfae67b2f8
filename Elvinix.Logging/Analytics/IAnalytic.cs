/*
 * Contract through which the app reports general, state, screen, network, call and SIP events to
 * an analytics back end; BaseAnalytic and its subclasses implement it.
 */
using Elvinix.Logging.Events;
using System;

namespace Elvinix.Logging.Analytics
{
    public interface IAnalytic
    {
        void Initialize();

        void TrackGeneralEvent(GeneralEvent @event);

        void TrackStateChanged(Type source, Type target, string trigger);

        void TrackScreenChanged(string source, string target, string trigger);

        void TrackNetworkChanged(bool connected);

        void TrackNetwork(string networkState);

        void TrackCall(string state);

        void TrackGetSipProfile(string httpCode = "", string error = "");

        void TrackSipRegister(int code);
    }
}
