/*
 * Maps state-machine vertex types to the view model types that present them, so that
 * AccessAppStart can choose which screen to show for a state.
 */
using System;
using System.Collections.Generic;
using Elvinix.Access.Core.StateMachine.Interfaces;
using Elvinix.Access.Core.StateMachine.States;
using Elvinix.Access.Core.ViewModels;
using Elvinix.Access.Core.ViewModels.Settings;

namespace Elvinix.Access.Core
{
    public static class ViewByStateLookup
    {
        /// <summary>
        /// Keys are matched against the vertex's exact runtime type, so a subclass of a listed
        /// state finds no entry. For example, a RingingState vertex yields InComingCallViewModel.
        /// </summary>
        private static readonly Dictionary<Type, Type> Lookup = new Dictionary<Type, Type>
        {
            {typeof(WaitForGrantingPermissionsState), typeof(LoadingViewModel)},
            {typeof(FirstTermsAndConditionsState), typeof(FirstTermAndConViewModel)},
            {typeof(OnboardingState), typeof(OnboardingViewModel)},
            {typeof(LoggedOutState), typeof(LoginViewModel)},
            {typeof(EndOfLifeState), typeof(EndOfLifeViewModel)},

            {typeof(LandingPageState), typeof(SettingViewModel)},
            {typeof(LoggedInfoState), typeof(LoggedInViewModel)},
            {typeof(InfoState), typeof(InfoViewModel)},
            {typeof(SystemInfoState), typeof(SystemInfoViewModel)},
            {typeof(SipInfoState), typeof(SipInfoViewModel)},
            {typeof(LogsState), typeof(LogsViewModel)},
            {typeof(SettingTermsAndConditionsState), typeof(TermAndCondViewModel)},

            {typeof(RingingState), typeof(InComingCallViewModel)},
            {typeof(InCallState), typeof(InCallViewModel)}
        };

        public static bool TryGetViewModel(IVertex vertex, out Type viewmodel)
        {
            // A null vertex returns false with a null result rather than failing on GetType. An
            // unlisted type also returns false, and TryGetValue leaves the out value null.
            if (vertex == null)
            {
                viewmodel = null;
                return false;
            }

            return Lookup.TryGetValue(vertex.GetType(), out viewmodel);
        }
    }
}
