/*
 * Vertical radio group of three custom-drawn buttons (score, emission, fuel) that exposes the
 * choice as an index. Each button's id is its index plus a fixed offset, and SelectedIndex
 * converts between the two. The nested button skips the standard radio drawing and paints its own
 * background, title and icon. Both Check and the Checked setter invalidate, so a change in
 * selection is repainted.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public class DrivingStyleChartSelectionView : RadioGroup
	{
		public DrivingStyleChartSelectionView(Context context) : base(context)
		{
			Initialise();
		}

		public DrivingStyleChartSelectionView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialise();
		}

		public DrivingStyleChartSelectionView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
			Initialise();
		}

		/// <summary>
		/// Added to each button's index to form its view id, e.g. index 2 gets id 0x8002.
		/// </summary>
		const int radioButtonIdOffset = 0x8000;

		public int SelectedIndex
		{
			get
			{
				// RadioGroup reports -1 when nothing is checked, and that passes through
				// unchanged; any other id maps back to an index by subtracting the offset.
				return CheckedRadioButtonId == -1 ? -1 : CheckedRadioButtonId - radioButtonIdOffset;
			}

			set
			{
				Check(radioButtonIdOffset + value);
			}
		}

		public override void Check(int id)
		{
			base.Check(id);
			this.Invalidate();
		}

		#region Private Methods
		private void Initialise()
		{
			SetBackgroundColor(this.Resources.GetColor(Resource.Color.primaryLight));
			SetPadding(0, 0, 1, 0);
			Orientation = Orientation.Vertical;
			// WeightSum is also the loop bound below, so it must match the three entries in each
			// array.
			WeightSum = 3;

			var iconResourceIds = new int[] { Resource.Drawable.scoreicon_green, Resource.Drawable.emissionicon_green, Resource.Drawable.fuelicon_green };
			var titles = new string[]{
				Velnotor.Mobile.Common.Words.Score,
				Velnotor.Mobile.Common.Words.Emission,
				Velnotor.Mobile.Common.Words.Fuel
			};

			for (int i = 0; i < WeightSum; i++)
			{
				var button = new DrivingStyleChartSelectionButton(Context);
				button.Icon = iconResourceIds[i];
				button.Id = radioButtonIdOffset + i;
				button.Title = titles[i];
				// Height 0 with weight 1 gives each button an equal third of the group's height.
				var layoutParams = new RadioGroup.LayoutParams(LayoutParams.MatchParent, 0, 1);
				// A one-pixel top margin on every button after the first, plus the one-pixel right
				// padding, leaves gaps where the group's primaryLight background shows through.
				layoutParams.SetMargins(0, i == 0 ? 0 : 1, 0, 0);
				AddView(button, layoutParams);
			}
		}
		#endregion

		private class DrivingStyleChartSelectionButton : RadioButton
		{
			private readonly Paint paint = new Paint(PaintFlags.AntiAlias);

			public DrivingStyleChartSelectionButton(Context context) : base(context) { }
			public DrivingStyleChartSelectionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
			public DrivingStyleChartSelectionButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
			public DrivingStyleChartSelectionButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

			public override bool Checked
			{
				get
				{
					return base.Checked;
				}

				set
				{
					base.Checked = value;
					this.Invalidate();
				}
			}

			public string Title { get; set; }
			public int Icon { get; set; }

			/// <summary>
			/// base.OnDraw is never called, so no standard radio circle appears; the fill colour
			/// alone marks the checked button.
			/// </summary>
			protected override void OnDraw(Canvas canvas)
			{
				paint.SetStyle(Paint.Style.Fill);
				paint.Color = this.Resources.GetColor(Checked ? Resource.Color.primaryLight : Resource.Color.chart_bg);
				canvas.DrawRect(0, 0, Width, Height, paint);

				paint.Color = Color.White;
				paint.SetTypeface(BaseFontCache.Get("main"));
				paint.TextAlign = Paint.Align.Center;
				paint.TextSize = Pixel.FromDp(13);
				// The title baseline sits 15 dp below the vertical centre and the icon top 16 dp
				// above it, which stacks the icon over the text.
				canvas.DrawText(Title, Width / 2f, Height / 2f + Pixel.FromDp(15), paint);

				// The bitmap is decoded from the resource on every draw and disposed when the
				// block ends.
				using (var bitmap = BitmapFactory.DecodeResource(this.Resources, Icon))
				{
					canvas.DrawBitmap(bitmap, (Width - bitmap.Width) / 2f, Height / 2f - Pixel.FromDp(16), paint);
				}
			}
		}
	}
}
