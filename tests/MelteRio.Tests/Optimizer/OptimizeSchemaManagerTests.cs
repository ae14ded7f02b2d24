using System;
using System.Linq;
using System.Threading.Tasks;
using MelteRio.Data;
using MelteRio.Services;
using Xunit;
using Model = MelteRio.BL.Model.Model;

namespace MelteRio.Tests.Optimizer
{
    [Collection("Catalogue")]
    public class OptimizeSchemaManagerTests
    {
        /// <summary>
        /// The schema editor's optimizer on a catalogue schema: of three brackets of the subsystem it proposes, at
        /// every position, the cheapest one that holds (the cheapest of all is too weak and the dearest is the
        /// schema's own), and GetOptimalResult puts it into the schema.
        /// </summary>
        [Fact]
        public async Task CheapestBracketThatHoldsIsChosen()
        {
            Dal.Init();
            var modelBrackets = Dal.ModelBracketsDB;
            var saved = modelBrackets.ToList();
            var catalogueBracket = saved.First(b => b.Name == "КР-150");
            // the section of the shipped bracket (a machine's older catalogue copy may lack it); the weak one has a
            // thousandth of it (its strength comes from the subsystem's material set)
            BracketDB Variant(string name, double price, double section)
            {
                var b = catalogueBracket.DeepCopy();
                b.Name = name;
                b.Id = null;
                b.SetIdIfEmpty();
                b.Price = price;
                b.Wx = 4.27 * section;
                b.A = 3.2 * section;
                return b;
            }
            var current = Variant("КР-150 А", 300, 1);
            var cheaper = Variant("КР-150 Б", 200, 1);
            var weak = Variant("КР-150 В", 100, 0.001);
            modelBrackets.Clear();
            modelBrackets.AddRange(new[] { current, cheaper, weak });
            try
            {
                // a 3 m profile of the catalogue on the schema's own bracket, lever 0.2 m, the catalogue's facing, profiles 0.6 m apart
                var model = new Model();
                var cData = model.CommonData;
                cData.VProfilesId.Add(Dal.DBStorage.ProfilesDB.First(p => p.SubSysIdAsVert.Contains(cData.SubSystemDB.Id)).Id);
                cData.Brackets1Id.Add(current.Id);
                cData.Brackets2Id.Add(current.Id);
                cData.LengthsVProfiles.Add(3.0);
                cData.LeverData.DistWallToFacing = 0.2;
                cData.FacingDB = Dal.DBStorage.FacingsDB.First();
                cData.StepVProfile = 0.6;
                cData.SpanCount = 1;
                cData.Height = 5;
                cData.UserParamOfSNIP = 1000;
                model.CalculateSchemas(CalcMode.Standard);
                var schema = model.Results1.First();

                var manager = new OptimizeSchemaManager(model);
                var completed = new TaskCompletionSource<bool>();
                manager.ProgressCompleted += (s, e) => completed.TrySetResult(true);
                manager.RebuildAsync(schema);
                Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(120000)));

                var optimal = manager.GetOptimalResult(schema, model.HProfilesView, modelBrackets.ToArray());
                for (int pos = 0; pos < schema.BracketCount; pos++)
                {
                    Assert.True(manager.HasOptimal(pos, schema));
                    Assert.Equal(cheaper.Name, optimal.BracketsDB[pos].Name);
                    Assert.StartsWith(cheaper.FullName + " ↓100", manager.GetText(pos, schema));
                }
            }
            finally
            {
                modelBrackets.Clear();
                modelBrackets.AddRange(saved);
            }
        }

        /// <summary>
        /// A rerun of one position after the prices changed: the schema's own bracket is now the cheapest that holds.
        /// Its anchor note holds "в" and no equally priced bracket's note holds "с", so the rerun takes it; the earlier
        /// run's choice was kept before.
        /// </summary>
        [Fact]
        public async Task RerunReplacesTheEarlierChoice()
        {
            Dal.Init();
            var modelBrackets = Dal.ModelBracketsDB;
            var saved = modelBrackets.ToList();
            var current = saved.First(b => b.Name == "КР-150").DeepCopy();
            current.Name = "КР-150 А";
            current.Id = null;
            current.SetIdIfEmpty();
            current.Price = 300;
            current.AnkerNote = "в";
            var cheaper = current.DeepCopy();
            cheaper.Name = "КР-150 Б";
            cheaper.Id = null;
            cheaper.SetIdIfEmpty();
            cheaper.Price = 200;
            cheaper.AnkerNote = null;
            modelBrackets.Clear();
            modelBrackets.AddRange(new[] { current, cheaper });
            try
            {
                var model = new Model();
                var cData = model.CommonData;
                cData.VProfilesId.Add(Dal.DBStorage.ProfilesDB.First(p => p.SubSysIdAsVert.Contains(cData.SubSystemDB.Id)).Id);
                cData.Brackets1Id.Add(current.Id);
                cData.Brackets2Id.Add(current.Id);
                cData.LengthsVProfiles.Add(3.0);
                cData.LeverData.DistWallToFacing = 0.2;
                cData.FacingDB = Dal.DBStorage.FacingsDB.First();
                cData.StepVProfile = 0.6;
                cData.SpanCount = 1;
                cData.Height = 5;
                cData.UserParamOfSNIP = 1000;
                model.CalculateSchemas(CalcMode.Standard);
                var schema = model.Results1.First();
                var manager = new OptimizeSchemaManager(model);
                async Task Run()
                {
                    var completed = new TaskCompletionSource<bool>();
                    EventHandler<MelteRio.BL.ProgressEventArgs> done = (s, e) => completed.TrySetResult(true);
                    manager.ProgressCompleted += done;
                    manager.RebuildAsync(schema);
                    Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(120000)));
                    manager.ProgressCompleted -= done;
                }
                await Run();
                Assert.True(manager.HasAnyOptimal(schema));

                // the rerun of one supporting (not load-bearing) position, as the schema editor does for a changed row
                cheaper.Price = 400;
                manager.NeedPos = Array.IndexOf(schema.BeamResult.IsWeightBrackets, false);
                Assert.NotEqual(-1, manager.NeedPos);
                await Run();
                Assert.False(manager.HasOptimal(manager.NeedPos, schema));
            }
            finally
            {
                modelBrackets.Clear();
                modelBrackets.AddRange(saved);
            }
        }
    }
}
