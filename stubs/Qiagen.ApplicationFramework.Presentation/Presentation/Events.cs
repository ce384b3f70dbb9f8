// Stand-in for the framework's presentation events (Qiagen.ApplicationFramework.Presentation.Events).
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;

namespace Qiagen.ApplicationFramework.Presentation.Events
{
    /// <summary>Asks every module whether it holds unsaved changes; each answers with a dialog title.</summary>
    public class PersistenceCheckEvent : CompositePresentationEvent<PersistenceCheckEventArgs>
    {
    }

    public class PersistenceCheckEventArgs
    {
        private readonly List<string> _dialogs = new List<string>();

        public IList<string> Dialogs
        {
            get { return _dialogs; }
        }

        public void AddDialog(string dialogTitle)
        {
            _dialogs.Add(dialogTitle);
        }
    }
}
