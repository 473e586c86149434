/*
 * Records an offer made after an interview round: the application and round ids, the salary
 * offered as a whole number, a joining date, and a probation period kept as free text.
 */
using System;
using System.Web;

namespace solmeren.Models
{
    public class FinalSelection
    {
        public decimal FinalSelection_Id { get; set; }
        public decimal FinalSelection_JobAppliedId { get; set; }
        public decimal FinalSelection_RoundId { get; set; }
        public int FinalSelection_SalaryOffered { get; set; }
        public DateTime FinalSelection_JoiningDate { get; set; }
        public string FinalSelection_ProbationPeriod { get; set; }

        public virtual InterViewRound InterViewRound { get; set; }
        public virtual JobApplied JobApplied { get; set; }
    }
}
