/*
 * Tests how a change to a catalogue item's name rewrites ids in the storage. SetIdIfEmpty builds
 * an item's id from SystemId and Name joined with "_", or from Name alone when there is no
 * SystemId. ChangeProperty, given the property, the old and new values and the storage, renames
 * the item's id and the references to it held by other items in the storage. A change to any other
 * property leaves all ids as they were.
 */
using MelteRio.Data;
using MelteRio.Data.Files;
using Xunit;

namespace MelteRio.Tests.CommonDataTests
{
    public class ItemDBTests
    {
        [Fact]
        public void RenamingASubSystemMovesTheItemsThatReferToIt()
        {
            var storage = new DBStorage();
            var sub = new SubSystemDB { SystemId = "SYS", Name = "A" };
            // SystemId "SYS" and Name "A" give the id "SYS_A", which the washer refers to.
            sub.SetIdIfEmpty();
            var washer = new WasherDB { Name = "W", SubSystemsId = new[] { "SYS_A", "OTHER" } };
            storage.SubSystemsDB.Add(sub);
            storage.WashersDB.Add(washer);

            // the data-table editor calls this before it writes the new value
            sub.ChangeProperty(typeof(SubSystemDB).GetProperty(nameof(SubSystemDB.Name)), "A", "B", storage);

            Assert.Equal("SYS_B", sub.Id);
            // Only the entry equal to the old id is replaced; "OTHER" stays as it was.
            Assert.Equal(new[] { "SYS_B", "OTHER" }, washer.SubSystemsId);
        }

        [Fact]
        public void RenamingAProfileToAShorterNameMovesItsLinks()
        {
            var storage = new DBStorage();
            var profile = new ProfileDB { SystemId = "S", Name = "P10" };
            profile.SetIdIfEmpty();
            var link = new User_SubSystem_ProfileDB { ProfileId = "S_P10" };
            storage.User_SubSystem_ProfilesDB.Add(link);

            // With the shorter name, "S_P10" becomes "S_P1" and the link's ProfileId follows it.
            profile.ChangeProperty(typeof(ProfileDB).GetProperty(nameof(ProfileDB.Name)), "P10", "P1", storage);

            Assert.Equal("S_P1", profile.Id);
            Assert.Equal("S_P1", link.ProfileId);
        }

        [Fact]
        public void OnlyANameChangeRewritesIdsAndAnEmptyKeyDropsItsSeparator()
        {
            var storage = new DBStorage();
            var sub = new SubSystemDB { Name = "A" };
            sub.SetIdIfEmpty();
            // Without a SystemId there is no separator, so the id is just "A".
            Assert.Equal("A", sub.Id);
            var washer = new WasherDB { SubSystemsId = new[] { "A" } };
            storage.SubSystemsDB.Add(sub);
            storage.WashersDB.Add(washer);

            // MaxLever is not the name, so changing it from 1.0 to 2.0 rewrites no id.
            sub.ChangeProperty(typeof(SubSystemDB).GetProperty(nameof(SubSystemDB.MaxLever)), 1.0, 2.0, storage);

            Assert.Equal("A", sub.Id);
            Assert.Equal(new[] { "A" }, washer.SubSystemsId);
        }
    }
}
