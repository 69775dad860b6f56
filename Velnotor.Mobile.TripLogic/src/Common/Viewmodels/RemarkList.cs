/*
 * Feeds a remark picker. GetRemarks returns nine fixed remark texts in a set order, and
 * SelectRemark writes the chosen text into the trip detail view's Remarks, so the choice lands in
 * the trip being edited.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
	public class RemarkList
	{
		private readonly IRemarkListView remarkListView;
		private readonly ITripDetailView tripDetailView;

		public RemarkList(IRemarkListView remarkListView, ITripDetailView tripDetailView)
		{
			this.remarkListView = remarkListView;
			this.tripDetailView = tripDetailView;
		}

		public List<string> GetRemarks()
		{
			List<string> remarks = new List<string>();
			remarks.Add(Words.Remarks1);
			remarks.Add(Words.Remarks2);
			remarks.Add(Words.Remarks3);
			remarks.Add(Words.Remarks4);
			remarks.Add(Words.Remarks5);
			remarks.Add(Words.Remarks6);
			remarks.Add(Words.Remarks7);
			remarks.Add(Words.Remarks8);
			remarks.Add(Words.Remarks9);

			return remarks;
		}

		/// <summary>
		/// Remarks is set before Dismiss, so the text is already in the detail view when the list
		/// closes.
		/// </summary>
		public void SelectRemark(string remark)
		{
			tripDetailView.Remarks = remark;
			this.remarkListView.Dismiss();
		}
	}
}
