using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public class PasscodeEntryView : LinearLayout
	{
		/// <summary>
		/// This drives both the number of boxes and the input length limit.
		/// </summary>
		private const int requiredPasscodeLength = 4;
		private List<BulletField> bulletFields;
		private EditText fakeField;

		// Need all three constructors for serialization purposes
		public PasscodeEntryView (Context c) : base (c)
		{
			Initialise ();
		}

		public PasscodeEntryView (Context c, IAttributeSet a) : base (c, a)
		{
			Initialise ();
		}

		public PasscodeEntryView (Context c, IAttributeSet a, int s) : base (c, a, s)
		{
			Initialise ();
		}




		public string Text {
			get { return fakeField.Text; }
			set { fakeField.Text = value; }
		}

		public void Setup (int id, Action onTextChanged)
		{
			fakeField.Id = id;
			// Each call adds another handler, so calling Setup twice runs onTextChanged twice per
			// change.
			fakeField.AfterTextChanged += (s, e) => 
			{
				onTextChanged();
			};
		}

		public void SetVisible (bool visible)
		{
			this.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
			if (visible) {
				fakeField.RequestFocus ();                
			}
		}

		private void Initialise ()
		{
			// Create bullet character fields and add to layout
			bulletFields = new List<BulletField> ();
			for (int i = 0; i < requiredPasscodeLength; i++) {
				BulletField bulletField = new BulletField (Context);
				this.AddView (bulletField);
				bulletFields.Add (bulletField);
			}

			// Add a fake entry record that will be used to listen for touch, key press and display the characters
			fakeField = new EditText (Context);
			fakeField.Id = 1024;
			// Zero width and height hide the field while keeping it in the layout and focusable,
			// which Gone would not allow.
			fakeField.SetHeight(0); 
			fakeField.SetWidth(0);
			fakeField.Focusable = true;
			fakeField.FocusableInTouchMode = true;
			fakeField.SetCursorVisible (false);
			fakeField.InputType = InputTypes.ClassNumber; // Display a 1-0.
			// The length filter also applies to text assigned through Text, so the field never
			// holds more than four characters, one per box.
			fakeField.SetFilters (new IInputFilter[] { new InputFilterLengthFilter(requiredPasscodeLength) });
			this.AddView (fakeField);

			// When user touches the component, they will be focusing on the fakeField
			this.Touch += OnTouch;

			// Update the bullets when the text changes
			fakeField.TextChanged += (s, e) =>
			{
				for (int i = 0; i < bulletFields.Count; i++) {
					// Box i shows a bullet only while i is less than the text length, so text "12"
					// fills boxes 0 and 1 and leaves 2 and 3 empty.
					bulletFields [i].Character = i < fakeField.Text.Length ? SkinConstants.PassCodeEntryFieldCharacter : string.Empty;
				}
			};
		}

		private void OnTouch (object sender, View.TouchEventArgs e)
		{
			// Fake the properties event args to get the Entry focused
			fakeField.RequestFocus(); 
			// A synthetic Up event at the field's own top-left corner makes the zero-size EditText
			// handle the touch as a tap on itself, after focus has been moved to it.
			fakeField.DispatchTouchEvent (MotionEvent.Obtain (SystemClock.UptimeMillis (), SystemClock.UptimeMillis (), MotionEventActions.Up, fakeField.Left, fakeField.Top, 0));
		}


		// Custom defined internal class
		class BulletField : CustomDrawnView
		{
			private const int bulletFieldWidthDP = 62;
			private const int bulletFieldHeightDP = 82;
			private const int halfMarginDP = 4;
			private const int borderWidthDP = 1;
			private const int cornerRadiusDP = 5;

			private string character = string.Empty;

			// Need all three constructors for serialization purposes
			public BulletField (Context c) : base (c)
			{
				Initialise ();
			}

			public BulletField (Context c, IAttributeSet a) : base (c, a)
			{
				Initialise ();
			}

			public BulletField (Context c, IAttributeSet a, int s) : base (c, a, s)
			{
				Initialise ();
			}

			public string Character
			{
				get { return character; }
				set 
				{ 
					character = value;
					Invalidate ();
				}
			}

			protected override void OnDraw (Canvas canvas)
			{
				base.OnDraw (canvas);

				Color backgroundColour = Color.White;
				Color borderColour = Color.Rgb (177,186,191);

				// Fill the entire background with the background colour
				FillBackground (canvas, Color.Transparent);		

				RectF rectangle = new RectF (Pixel.FromDp (halfMarginDP),  
											 Pixel.FromDp (halfMarginDP), 
					                         Pixel.FromDp (bulletFieldWidthDP + halfMarginDP), 
											 Pixel.FromDp (bulletFieldHeightDP + halfMarginDP));
				
				// Draw the panel
				DrawRectWithBorder (canvas, rectangle, backgroundColour, borderColour, borderWidthDP, cornerRadiusDP);

				// Draw the label in the centre
				DrawLabel (canvas);
			}

			private void Initialise ()
			{
				// Each box takes its size plus a margin on both sides: 62 + 2 × 4 = 70dp wide, 82
				// + 2 × 4 = 90dp high.
				this.LayoutParameters = new Android.Widget.RelativeLayout.LayoutParams (
						Pixel.FromDp (bulletFieldWidthDP) + 2 * Pixel.FromDp (halfMarginDP), 
					    Pixel.FromDp (bulletFieldHeightDP) + 2 * Pixel.FromDp (halfMarginDP)
				);
			}

			private void DrawLabel (Canvas c)
			{
				Paint.StrokeWidth = 0;
				Typeface fontFace = BaseFontCache.Get ("Helvetica");
				Color fontColour = this.Resources.GetColor (Velnotor.Mobile.TripLogic.AndroidUI.Resource.Color.TxtDark1);
				float x = Pixel.FromDp (bulletFieldWidthDP + halfMarginDP) * 0.5f;
				float y = Pixel.FromDp (bulletFieldHeightDP + halfMarginDP + SkinConstants.PassCodeEntryFieldVShift) * 0.5f;
				DrawText (c, character, x, y, fontColour, fontFace, SkinConstants.PassCodeEntryFieldFontSize);
			}
		}
	}
}
