/*
 * Replaces the contents of TopData.TopProfilesId in place, clearing the list and refilling it from
 * either the new ids or the saved ones.
 */
using MelteRio.Data;
using System.Collections.Generic;

namespace StatUs.UI.UndoRedo.Commands.Top
{
    public class TopProfilesCmd : ICommand
    {
        readonly TopData topData;
        readonly IEnumerable<string> value;
        List<string> prevValue = new List<string>();

        public TopProfilesCmd(TopData topData, IEnumerable<string> value)
        {
            this.topData = topData;
            // The old ids go into a separate list because Execute clears TopProfilesId in place;
            // holding a reference to it would lose them.
            prevValue.AddRange(topData.TopProfilesId);
            // value is kept as given, not copied, so it is enumerated on each Execute; a lazy
            // query or a list the caller later changes yields whatever it holds then.
            this.value = value;
        }

        public void Execute()
        {
            topData.TopProfilesId.Clear();
            topData.TopProfilesId.AddRange(value);
        }

        public void UnExecute()
        {
            topData.TopProfilesId.Clear();
            topData.TopProfilesId.AddRange(prevValue);
        }

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Горизонтальный профиль"; }
        }
    }
}
