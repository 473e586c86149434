/*
 * Gives every object a Status flag and two switches that decide whether WPF message boxes appear
 * for it. A box uses an Information icon when Status is true and a Warning icon when it is false.
 * It is skipped when the switch for that state is off. Captions and ToString text come from the
 * short name of the runtime type.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;

namespace SOLMEREN
{
    public class SOLMERENObject
    {

        public bool Status { get; set; }
        public bool ShowStatusMessages { get; set; }
        public bool ShowErrorMessages { get; set; }

        /// <summary>
        /// Starts in the failed state, so until Status is set true, boxes show a Warning icon and
        /// depend on ShowErrorMessages.
        /// </summary>
        public SOLMERENObject()
        {
            this.Status = false;
            this.ShowStatusMessages = true;
            this.ShowErrorMessages = true;
        }

        public void ShowMessageBox()
        {
            this.ShowMessageBox(this.ToString(), this.MyClassName());
        }

        public void ShowMessageBox(string s)
        {
            this.ShowMessageBox(s, this.MyClassName());
                
        }

        public void ShowMessageBox(string s, string head)
        {
            if ((this.Status && this.ShowStatusMessages) || (!this.Status && this.ShowErrorMessages))
            {
                MessageBox.Show(s, head, MessageBoxButton.OK, (this.Status ? MessageBoxImage.Information : MessageBoxImage.Warning));
            }            
        }

        public MessageBoxResult ShowMessageOKCancelBox(string s, string head)
        {
            if ((this.Status && this.ShowStatusMessages) || (!this.Status && this.ShowErrorMessages))
            {
                return MessageBox.Show(s, head, MessageBoxButton.OKCancel, (this.Status ? MessageBoxImage.Information : MessageBoxImage.Warning));
            }

            // Returned when the box is suppressed, so callers see neither OK nor Cancel.
            return MessageBoxResult.None;
        }

        /// <summary>
        /// base.ToString gives the runtime type's full name even in subclasses; the part after the
        /// last dot is kept, e.g. SOLMEREN.SOLMERENSettings gives SOLMERENSettings. With no dot,
        /// idx is 0 and the whole name returns.
        /// </summary>
        public string MyClassName()
        {
            string fullClassName = base.ToString();
            int idx = fullClassName.LastIndexOf(".") + 1;

            if (idx < 0 || idx >= fullClassName.Length)
            {
                return fullClassName;
            }
            else
            {
                string shortClassName = fullClassName.Substring(fullClassName.LastIndexOf(".") + 1);
                return shortClassName;
            }           
        }

        public override string ToString()
        {
            return this.MyClassName() + "_Instance";
        }

        /// <summary>
        /// Sums the lengths first so the builder is sized once, then appends the parts in order.
        /// </summary>
        public string ToStringBuilder(params string[] strArray)
        {
            int capacity = 0;
            foreach (string x in strArray)
                capacity += x.Length;

            StringBuilder sb = new StringBuilder(capacity);
            foreach (string x in strArray)
                sb.Append(x);

            return sb.ToString();
        }
    }
}
