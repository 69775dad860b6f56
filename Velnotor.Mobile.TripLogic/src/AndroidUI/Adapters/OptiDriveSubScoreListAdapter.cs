/*
 * Turns a list of sub-scores into list rows. Each row shows the sub-score name and its number, and
 * the number is coloured by score through an HTML font tag. The list starts empty and SetScores
 * swaps in another. SetScores does not redraw anything itself: the list view shows new data only
 * after NotifyDataSetChanged, which just defers to the base adapter.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Velnotor.Mobile.TripLogic.Common.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public class OptiDriveSubScoreListAdapter : BaseAdapter<OptiDriveSubScore>
    {
        //
        // Members
        //

        LayoutInflater mInflater;

        Context context;

        /// <summary>
        /// Held by reference: the list given to SetScores is used as is, so later edits to it by
        /// the caller show up in the rows.
        /// </summary>
        List<OptiDriveSubScore> scores;

        //
        // Property overrides
        //
        #region Properties

        public override int Count
        {
            get { return scores.Count; }
        }

        public override OptiDriveSubScore this[int index]
        {
            get { return scores[index]; }
        }

        #endregion

        //
        // Constructor
        //
        #region Constructor

        public OptiDriveSubScoreListAdapter(Context context) : base ()
        {
            mInflater = LayoutInflater.From(context);
            this.context = context;
            scores = new List<OptiDriveSubScore>();
        }

        #endregion

        //
        // Base class overrides
        //
        #region BaseAdapter Overrides

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is ignored, so every call inflates a new row instead of recycling one.
            return getOptiDriveSubScoreCell(this[position]);
        }

        public override void NotifyDataSetChanged()
        {
            base.NotifyDataSetChanged();
        }

        #endregion

        //
        // Private methods
        //
        #region Private Methods

        private View getOptiDriveSubScoreCell(OptiDriveSubScore subScore)
        {
            View cell = mInflater.Inflate(Resource.Layout.listitem_optidrivesubscore, null);
            cell.FindViewById<TextView>(Resource.Id.lstOptiDriveSScore_txtScore).TextFormatted = FormattedScoreString(subScore.Score);
            cell.SetFontAndText(Resource.Id.lstOptiDriveSScore_txtName, "main", subScore.Name);

            return cell;
        }

        private ISpanned FormattedScoreString(int score)
        {
            var color = OptiDriveDetailColor.FromScore(context, score);

            // Remove the alpha in color
            var hex = ((int)color & 0xFFFFFF).ToString("X6");

            // For a colour of 0xFF2E7D32 the mask leaves 0x2E7D32, so the tag gets colour
            // '#2E7D32' around the score text.
            return Html.FromHtml($"<font color='#{hex}'>{score.ToOptiDriveString()}</font>");
        }

        #endregion

        //
        // Public methods
        //
        #region Methods

        public override long GetItemId(int position)
        {
            // Ids are plain positions, so an item's id changes when items before it are added or
            // removed.
            return position;
        }

        public void SetScores(List<OptiDriveSubScore> subscores)
        {
            // A null argument keeps the current list instead of clearing it.
            scores = subscores ?? scores;
        }
        #endregion
    }
}
