/*
 * One recorded state of an earlier consent: its text, plus an optional number that defaults to
 * empty.
 */
namespace RalbeFen.Core.Model.Consents.Items
{
    public class OldStateItem
    {
        public string Number { get; }
        public string StateText { get; }

        public OldStateItem(string stateText, string number = "")
        {
            StateText = stateText;
            Number = number;
        }
    }
}
