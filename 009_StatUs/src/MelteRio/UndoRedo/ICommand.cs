/*
 * Contract for a named, categorised command that can be executed and un-executed.
 */
using System;

namespace MelteRio.UndoRedo
{
    public interface ICommand
    {
        CommandCategories Category { get;  }

        String Name { get;  }

        void Execute();

        void UnExecute();
    }
}
