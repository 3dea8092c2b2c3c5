/*
 * A login activity that, at the view model's request, listens for connectivity-change broadcasts
 * and asks the view model to recheck the network. It can also open the system Wi-Fi settings. Both
 * requests arrive as interactions bound one-way from the view model. A true value starts the
 * receiver and false stops it. OnDestroy stops the receiver too, and _broadcastReceiver is null
 * whenever nothing is registered.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using Application = Android.App.Application;

namespace RalbeFen.Droid.Views.Login
{
    [BottomAnimationPresentation]
    [Activity(Label = "QuickLoginView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuickLoginView : BaseView<QuickLoginViewModel>
    {
        #region CONSTANT

        /// <summary>
        /// This action string is used both for the IntentFilter and for the check in OnReceive.
        /// </summary>
        private const string CONNECTIVITY_ACTION = "android.net.conn.CONNECTIVITY_CHANGE";

        #endregion

        #region VARIABLES

        /// <summary>
        /// This is non-null exactly while the receiver is registered. Start and Stop test it, so
        /// repeated calls do nothing.
        /// </summary>
        private NetworkStatusBroadcastReceiver _broadcastReceiver;
        private IMvxInteraction _goToWiFiInteraction;
        private IMvxInteraction<bool> _checkWiFiStatusChangedInteraction;

        #endregion

        #region BINDABLE PROPERTIES

        /// <summary>
        /// It is set by the binding in BindAdditionalControls. Each value the view model raises
        /// decides whether the receiver runs.
        /// </summary>
        public IMvxInteraction<bool> CheckWiFiStatusChangedInteraction
        {
            get => _checkWiFiStatusChangedInteraction;
            set => InteractionHelpers.SetInteraction(ref _checkWiFiStatusChangedInteraction, value,
                CheckWiFiStatusChangedInteractionRequested);
        }

        /// <summary>
        /// It is set by the binding below. Each request opens the system Wi-Fi settings screen.
        /// </summary>
        public IMvxInteraction GoToWiFiInteraction
        {
            get => _goToWiFiInteraction;
            set => InteractionHelpers.SetInteraction(ref _goToWiFiInteraction, value, OnGoToWiFiInteractionRequested);
        }

        #endregion

        #region CONSTRUCTORS

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.QuickLoginViewXamarin);
            InitToolbar();
            BindControls();
        }

        #endregion

        #region OVERRIDE

        /// <summary>
        /// These bindings are one-way, so only the view model pushes interactions into the view.
        /// </summary>
        protected override void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, QuickLoginViewModel> set)
        {
            // INTERACTIONS
            set.Bind(this).For(view => view.GoToWiFiInteraction).To(viewModel => viewModel.GoToWiFiSettingsInteraction)
                .OneWay();

            set.Bind(this).For(view => view.CheckWiFiStatusChangedInteraction)
                .To(viewModel => viewModel.CheckWiFiStatusChangedInteraction)
                .OneWay();
        }

        protected override void OnDestroy()
        {
            // The receiver is unregistered before teardown, so it does not outlive the activity on
            // the application context.
            StopNetworkBroadcastReceiver();

            base.OnDestroy();
        }

        #endregion

        #region METHODS

        private void OnNetworkStatusChanged(object sender, EventArgs e)
        {
            // This skips the sticky broadcast delivered at registration, non-OK result codes, and
            // any change while progress is showing. Registering alone, or an operation already
            // running, therefore never triggers a recheck.
            if (!_broadcastReceiver.IsInitialStickyBroadcast && _broadcastReceiver.ResultCode == (int) Result.Ok &&
                !ViewModel.IsProgressVisible) ViewModel.CheckNetworkState();
        }

        private void OnGoToWiFiInteractionRequested(object sender, EventArgs e)
        {
            // ActionWifiSettings opens the system Wi-Fi settings screen.
            var intent = new Intent(Android.Provider.Settings.ActionWifiSettings);
            StartActivity(intent);
        }

        private void CheckWiFiStatusChangedInteractionRequested(object sender, MvxValueEventArgs<bool> e)
        {
            if (e.Value)
                StartNetworkBroadcastReceiver();
            else
                StopNetworkBroadcastReceiver();
        }

        private void StopNetworkBroadcastReceiver()
        {
            if (_broadcastReceiver == null)
                return;

            // The order is detach, unregister, dispose, then clear. The handler is dropped first,
            // and the field goes null last, so Start can register a fresh receiver.
            _broadcastReceiver.ConnectionStatusChanged -= OnNetworkStatusChanged;

            Application.Context.UnregisterReceiver(_broadcastReceiver);
            _broadcastReceiver.Dispose();
            _broadcastReceiver = null;
        }

        private void StartNetworkBroadcastReceiver()
        {
            if (_broadcastReceiver != null)
                return;

            _broadcastReceiver = new NetworkStatusBroadcastReceiver();
            _broadcastReceiver.ConnectionStatusChanged += OnNetworkStatusChanged;

            // The receiver is registered on the application context, which Stop also uses to
            // unregister it. Only senders holding ACCESS_NETWORK_STATE are delivered. The null
            // scheduler runs OnReceive on the main thread.
            Application.Context.RegisterReceiver
                (
                    _broadcastReceiver,
                    new IntentFilter(CONNECTIVITY_ACTION),
                    "android.permission.ACCESS_NETWORK_STATE",
                    null
                );
        }

        #endregion

        #region BROADCAST

        /// <summary>
        /// A nested receiver that turns each matching broadcast into a ConnectionStatusChanged
        /// event.
        /// </summary>
        [BroadcastReceiver(Label = "BroadcastReceiver Network Status Change")]
        private class NetworkStatusBroadcastReceiver : BroadcastReceiver
        {
            #region CALLBACK

            public event EventHandler ConnectionStatusChanged;

            #endregion

            #region BROADCAST METHODS

            public override void OnReceive(Context context, Intent intent)
            {
                // The filter already admits only this action, so this check repeats it before the
                // event is raised.
                if (intent.Action.Equals(CONNECTIVITY_ACTION))
                    ConnectionStatusChanged?.Invoke(this, EventArgs.Empty);
            }

            #endregion
        }

        #endregion
    }
}
