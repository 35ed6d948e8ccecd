// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIViewPresenter
    {
        IUIContext GetNewContext(UIViewType viewType);

        void LaunchUIView(UIViewType viewType, Type entityType, object entityId, EditMode editMode, params object[] parameters);

        object ShowUIViewDialog(UIViewType viewType, EntityInfo entityInfo);
    }

    public class DecoratorFaultArgs : EventArgs
    {
    }
}
