/*
 * Holds one feedback entry: a decimal id, an email and the message text.
 */
using System.Web;

namespace solmeren.Models
{
    public class FeedBack
    {
        public decimal FeedBack_Id { get; set; }
        public string FeedBack_Emaill { get; set; }
        public string Feedback_Message { get; set; }
    }
}
