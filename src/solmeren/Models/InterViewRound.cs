/*
 * Describes an interview round by id, name and a true/false status, and holds the disqualification
 * and selection records linked to it.
 */
using System.Collections.Generic;
using System.Web;

namespace solmeren.Models
{
    public class InterViewRound
    {
        public InterViewRound()
        {
            // Both collections start empty, so code can add records to a new round without a null
            // check.
            this.FinalDisqualifications = new HashSet<FinalDisqualification>();
            this.FinalSelections = new HashSet<FinalSelection>();

        }

        public decimal InterviewRounds_Id { get; set; }
        public string Round_Name { get; set; }
        public bool Round_Status { get; set; }
        public virtual ICollection<FinalDisqualification> FinalDisqualifications { get; set; }
        public virtual ICollection<FinalSelection> FinalSelections { get; set; }
    }
}
