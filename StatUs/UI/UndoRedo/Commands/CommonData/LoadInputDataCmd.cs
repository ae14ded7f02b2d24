/*
 * Base for undoable commands that copy facade width, used height and building height from one
 * source CommonData into several targets. The constructor asks LoadServiceMethods which of the
 * three fields apply, using the pre-change state. Execute and UnExecute then touch only those
 * fields. Subclasses supply Name.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;
    using MelteRio.Services;

    using StatUs.BL.LoadServices;

    public abstract class LoadInputDataCmd : ICommand
    {
        private ILoadService loadService;

        private readonly CommonData value;

        private readonly CommonData[] target;

        private readonly CommonData[] prevValue;

        private readonly bool needWidthFacade;

        private readonly bool needHeightUsed;

        private readonly bool needHeightBuilding;

        public LoadInputDataCmd(ILoadService loadService, CommonData value, params CommonData[] cDatas)
        {
            this.loadService = loadService;
            this.value = value;
            this.target = cDatas;
            // The deep copy keeps later edits to the targets from changing what UnExecute
            // restores; entry i matches target[i].
            this.prevValue = BinarySerializer.DeepCopy(cDatas);

            // Fixed once from the pre-change state, so UnExecute restores exactly the fields
            // Execute wrote.
            this.needWidthFacade = LoadServiceMethods.NeedChangeWidthFacade(loadService, this.prevValue);
            this.needHeightUsed = LoadServiceMethods.NeedChangeHeightUsed(loadService, this.prevValue);
            this.needHeightBuilding = LoadServiceMethods.NeedChangeHeightBuilding(loadService, this.prevValue);
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public abstract string Name { get; }

        public virtual void Execute()
        {
            for (var i = 0; i < this.target.Length; i++)
            {
                var cData = this.target[i];
                // With only needHeightUsed set, for example, every target gets value.Height while
                // WidthFacade and HeightBuilding stay as they are.
                if (this.needWidthFacade)
                {
                    cData.WidthFacade = this.value.WidthFacade;
                }

                if (this.needHeightUsed)
                {
                    cData.Height = this.value.Height;
                }

                if (this.needHeightBuilding)
                {
                    cData.HeightBuilding = this.value.HeightBuilding;
                }
            }
        }

        public virtual void UnExecute()
        {
            for (var i = 0; i < this.target.Length; i++)
            {
                var cData = this.target[i];

                var pData = this.prevValue[i];
                if (this.needWidthFacade)
                {
                    cData.WidthFacade = pData.WidthFacade;
                }

                if (this.needHeightUsed)
                {
                    cData.Height = pData.Height;
                }

                if (this.needHeightBuilding)
                {
                    cData.HeightBuilding = pData.HeightBuilding;
                }
            }
        }
    }
}
