/*
 * Records that a job application was rejected at an interview round, with ids for the application
 * and the round plus free-text remarks.
 */
using System.Web;

namespace solmeren.Models
{
    public class FinalDisqualification
    {
        public decimal FinalDisqualification_Id { get; set; }
        public decimal FinalDisqualification_JobAppliedId { get; set; }
        public decimal FinalDisqualification_RoundId { get; set; }
        public string FinalDisqualification_Remarks { get; set; }

        /// <summary>
        /// Virtual navigation properties to the related round and application, so a derived class
        /// can override them.
        /// </summary>
        public virtual InterViewRound InterViewRound { get; set; }
        public virtual JobApplied JobApplied { get; set; }
    }
}
