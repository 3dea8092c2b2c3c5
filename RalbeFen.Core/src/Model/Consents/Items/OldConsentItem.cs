/*
 * Read-only snapshot of an earlier consent version: its id, title, description and recorded
 * states. All are fixed at construction, and the states list is kept as the reference it is given.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Consents.Items
{
    public class OldConsentItem
    {
        public string Id { get; }
        public string Title { get; }
        public string Description { get; }
        public IList<OldStateItem> States { get; }

        public OldConsentItem(string id, string title, string description, IList<OldStateItem> states)
        {
            Id = id;
            Title = title;
            Description = description;
            States = states;
        }
    }
}
