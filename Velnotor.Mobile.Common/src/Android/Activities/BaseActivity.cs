/*
 * Abstract base activity that handles start-up checks, a modal progress dialog, toasts, a date
 * picker dialog and an optional side menu found by the fixed view id SideMenuContainer. The
 * progress dialog and its visibility flag are static, so all activities share one indicator. The
 * flag is written to the saved instance state and replayed on restore. On pause the side menu's
 * open state goes into a static flag, and the next resumed activity reopens its own menu from it.
 * Work from other threads reaches the UI through RunOnMainThread.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.API.Security.Client;

using Android.Support.V4.App;
using Android.Content.PM;
using Java.Lang;

namespace Velnotor.Mobile.Common.Android.Activities
{
	public abstract class BaseActivity : FragmentActivity, IView, DatePicker.IOnDateChangedListener
	{
		protected string GoogleAnalyticsScreenName
		{
			get;
			set;
		}

		/// <summary>
		/// Drawable ids that the SideMenuEnabled setter puts on the up button. Set them before
		/// setting SideMenuEnabled, because the icon is chosen at that moment.
		/// </summary>
		protected int BackButtonDrawableId
		{
			get;
			set;
		}

		protected int MenuButtonDrawableId
		{
			get;
			set;
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// When the shared user agent is unset, the package's launch intent is started in a new
			// task, this activity finishes and the process exits, so the app starts again from its
			// entry activity.
			if (string.IsNullOrEmpty(Common.DataAccess.SylavoAPI.ServerSettings.UserAgent))
			{
				Intent intent = PackageManager.GetLaunchIntentForPackage(PackageName);
				intent.SetFlags(ActivityFlags.NewTask);
				StartActivity(intent);
				Finish();
				Java.Lang.Runtime.GetRuntime().Exit(0);

				return;
			}
			
		}

		protected override void OnResume()
		{
			base.OnResume();

			// The flag is static and was written in OnPause, possibly by a different activity, so
			// an open menu carries over to the next screen without animation.
			if (ShouldReopenSideMenu)
			{
				OpenSideMenu(false);
			}
		}

		protected override void OnPause()
		{
			base.OnPause();

			var sm = this.FindViewById<SideMenuContainer>(Resource.Id.SideMenuContainer);
			if (sm != null)
			{
				ShouldReopenSideMenu = sm.Opened;
			}

		}

		#region Progress Indictor

		protected override void OnSaveInstanceState(Bundle outState)
		{

			// The key must match the one read in OnRestoreInstanceState.
			outState.PutBoolean("progressIndicatorVisible", ProgressIndicatorVisible);

			base.OnSaveInstanceState(outState);

		}

		protected override void OnRestoreInstanceState(Bundle savedInstanceState)
		{
			// Static fields do not survive process death but the bundle does, so a dialog that was
			// visible before saving is shown again here.
			if (savedInstanceState.GetBoolean("progressIndicatorVisible"))
			{

				IndicateBackgroundTaskRunning();

			}

			base.OnRestoreInstanceState(savedInstanceState);
		}

		/// <summary>
		/// Shared by all activities, so a dialog opened by one screen can be closed by another.
		/// </summary>
		private static ProgressDialog progressIndicator;

		protected static bool ProgressIndicatorVisible
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Click handler for the up button. It opens the side menu with animation when the menu is
		/// enabled and otherwise behaves like the system back key.
		/// </summary>
		protected void BackMenuButtonPressed(object sender, System.EventArgs e)
		{
			if (SideMenuEnabled)
			{
				OpenSideMenu(true);
			}
			else
			{
				OnBackPressed();
			}
		}

		public void RunOnMainThread(System.Action action)
		{
			RunOnUiThread(action);
		}

		public void ShowDatePicker(DateTimeOffset original, Action<DateTimeOffset> resultCallback)
		{
			DatePicker datePicker = new DatePicker(this);

			// Android DatePicker months are zero-based, so July (7) is passed as 6.
			datePicker.Init(original.Year, original.Month - 1, original.Day, this);

			// CalendarViewShown exists from API 11 on; hiding it leaves only the spinners.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
			{
				datePicker.CalendarViewShown = false;
			}

			AlertDialog.Builder dialog = new AlertDialog.Builder(this);
			dialog.SetTitle(Words.SelectDate);
			dialog.SetView(datePicker);
			dialog.SetPositiveButton(Words.OK, (s, e) =>
			{
				// Midday of the chosen day is handed on, so a later shift of up to 12 hours either
				// way still falls on the same calendar day.
				var date = datePicker.DateTime.AddHours(12);
				resultCallback(date);
			});
			// Cancel closes the dialog without calling resultCallback.
			dialog.SetNegativeButton(Words.Cancel, (s, e) =>
			{
				
			});
			dialog.Create().Show();
		}

		/// <summary>
		/// Required by the listener passed to Init; the date is read only when OK is pressed.
		/// </summary>
		public void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth)
		{
		}

		public void IndicateBackgroundTaskRunning()
		{
			RunOnMainThread(
				() =>
				{
					// A finishing activity shows nothing, and the visibility flag stays unchanged.
					if (IsFinishing)
					{
						return;
					}
					ProgressIndicatorVisible = true;
					// Any dialog already showing is closed first, so only one indicator is on
					// screen at a time.
					if (progressIndicator != null
						 && progressIndicator.IsShowing)
					{

						progressIndicator.Dismiss();
						progressIndicator.Hide();

					}

					progressIndicator = new ProgressDialog(this);

					// The background is not dimmed and the back key cannot cancel the dialog. The
					// custom layout is set after Show.
					progressIndicator.Window.ClearFlags(WindowManagerFlags.DimBehind);
					progressIndicator.SetCancelable(false);
					progressIndicator.Show();
					progressIndicator.SetContentView(Resource.Layout.progress_dialog);

					// The soft keyboard is hidden so it does not stay over the indicator.
					InputMethodManager inputManager = (InputMethodManager)
				                                           GetSystemService(Context.InputMethodService);

					inputManager.HideSoftInputFromWindow(Window.DecorView.WindowToken, 0);
				});

		}

		public void DismissBackgroundTaskRunning()
		{
			RunOnMainThread(
				() =>
				{
					ProgressIndicatorVisible = false;
					if (progressIndicator != null
						 && progressIndicator.IsShowing)
					{

						progressIndicator.Dismiss();
						progressIndicator.Hide();

					}
				});
		}

		public virtual void NotifyParkMobileTokenRevoked()
		{
			NotifyUser(string.Empty, Words.ParkMobileTokenRevoked);
		}

		public virtual void NotifyServerDownForMaintenance()
		{
			// The base version only stops the side menu from reopening on the next resume.
			ShouldReopenSideMenu = false;
		}
		
		public virtual void NotifyTokenExpired()
		{
			// The user sees the toast, then is sent to the credentials screen.
			NotifyUser(string.Empty, Words.ExpiredTokenExceptionRelogin);
			NavigateToEnterCredentials();
		}

		public virtual void NotifyNoAppAccess()
		{
			NotifyUser(string.Empty, Words.UnauthorizedAccessExceptionRead);
			NavigateToEnterCredentials();
		}

		public void NotifyUser(string title, string text)
		{
			// ("Error", "Failed") gives "Error: Failed"; a blank title gives just "Failed".
			string toastText = string.IsNullOrWhiteSpace(title) ? text : title + ": " + text;

			RunOnMainThread(() =>
				Toast.MakeText(this, toastText, ToastLength.Long).Show()
			);
		}

		/// <summary>
		/// Starts an activity of the given type and finishes this one, so the current screen leaves
		/// the back stack.
		/// </summary>
		public void PushActivity(Type type)
		{
			RunOnMainThread(() =>
			{
				StartActivity(new Intent(this, type));
				this.Finish();
			});
		}

		public bool SideMenuEnabled
		{
			get
			{
				SideMenuContainer container = this.FindViewById<SideMenuContainer>(Resource.Id.SideMenuContainer);

				// False when the layout has no side menu container.
				return container != null && container.Enabled;
			}
			set
			{

				ImageButton upButton = this.FindViewById<ImageButton>(Resource.Id.BarButtonBack);
				if (upButton != null)
				{
					upButton.SetImageResource(value ? MenuButtonDrawableId : BackButtonDrawableId);
					// The handler is removed before it is added, so it stays attached once however
					// often this property is set.
					upButton.Click -= BackMenuButtonPressed;
					upButton.Click += BackMenuButtonPressed;
				}

				var container = this.FindViewById<SideMenuContainer>(Resource.Id.SideMenuContainer);
				if (container != null)
				{
					// The menu is enabled only when requested and an up button exists to open it.
					container.Enabled = (value && upButton != null);
				}

			}
		}

		public bool SideMenuOpened
		{
			get
			{
				var container = this.FindViewById<SideMenuContainer>(Resource.Id.SideMenuContainer);

				return container != null && container.Opened;
			}

		}
		
		public void OpenSideMenu(bool animated)
		{
			var container = this.FindViewById<SideMenuContainer>(Resource.Id.SideMenuContainer);
			if (container != null)
			{
				container.Open(animated);
			}
		}

		public void CloseSideMenu(bool animated)
		{
			var container = this.FindViewById<SideMenuContainer>(Resource.Id.SideMenuContainer);
			if (container != null)
			{
				container.Close(animated);
			}
		}

		/// <summary>
		/// Static, so every activity shares it: OnPause writes it and OnResume reads it.
		/// </summary>
		public static bool ShouldReopenSideMenu { get; set; }

		public virtual void NavigateToEnterCredentials()
		{
			// Cleared so the menu does not reopen after navigating to the credentials screen.
			ShouldReopenSideMenu = false;
		}

		protected virtual void SetFontAndText(int textViewId, string fontName, string text)
		{
			TextView textView = this.FindViewById<TextView>(textViewId);
			textView.Text = text;
			// The typeface comes from BaseFontCache by name.
			textView.Typeface = BaseFontCache.Get(fontName);
		}
		protected CredentialStore GetCredentialStore()
		{
			AndroidDataStore dataStore = new AndroidDataStore();
			// The device's Android ID is passed with a new AndroidDataStore to build the
			// credential store.
			string uniqueID = global::Android.Provider.Settings.Secure.GetString(
						  ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);

			return new CredentialStore(dataStore, uniqueID);
		}

	}
}
