// Staged: goes into tests/MelteRio.Tests/UndoRedo/UndoRedoManagerTests.cs once CommonData is in the build.
        [Fact]
        public void CommonDataEditRaisesOnlyTheEventsOfItsCategories()
        {
            var cData = new MelteRio.Data.CommonData { Height = 30 };
            var manager = new UndoRedoManager();
            int commonData = 0, reports = 0, schemaEditor = 0, changed = 0;
            manager.CommonDataChanged += (s, e) => commonData++;
            manager.ReportsChanged += (s, e) => reports++;
            manager.SchemaEditorChanged += (s, e) => schemaEditor++;
            manager.Changed += (s, e) => changed++;

            manager.Execute(new HeightCmd(cData, 45));
            Assert.Equal(45, cData.Height);
            manager.Undo();
            Assert.Equal(30, cData.Height);

            Assert.Equal(2, commonData);
            Assert.Equal(2, changed);
            Assert.Equal(0, reports + schemaEditor);
        }

