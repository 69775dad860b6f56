/*
 * Pairs a display name with a whole-number percentage for one sub-score.
 */
namespace Velnotor.Mobile.Common.Models
{
    public class OptiDriveSubScore
    {
        public int Score { get; set; }
        public string Name { get; set; }
    }
}
