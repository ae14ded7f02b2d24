using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using MelteRio.Controls.PanelPageControl;

namespace MelteRio.UI
{
    /// <summary>
    /// Класс, отображающий список доступных страниц страничного контрола.
    /// </summary>
	public class PanelPageSelectorEditor : ObjectSelectorEditor
	{
        /// <summary>
        /// Метод заполняет список доступных страниц.
        /// </summary>
        /// <param name="selector">Экземпляр данного класса.</param>
        /// <param name="context">Контекст компонента, который устанавливается в это свойство.</param>
        /// <param name="provider">Процедура обратного вызова.</param>
		protected override void FillTreeWithData(Selector selector,
			ITypeDescriptorContext context,
			IServiceProvider provider)
		{
			// Only selector and context are checked; provider goes to the base call unchecked.
			if (selector==null || context==null)
			{
				throw new ArgumentException(this.ToString());
			}
			
			//base call at first to do the base stuff
			base.FillTreeWithData(selector, context, provider);
			
			// Opened from the property grid, context.Instance is the control; opened from the
			// smart-tag task list, it is the action list, whose Component is the control.
			PanelPageControl rbp = context.Instance as PanelPageControl;
			if (rbp==null)
			{
				//if t was not the control, we could be in the task
				PanelPageControlActionList l = context.Instance as PanelPageControlActionList;
				if (l!=null)
				{
					rbp = l.Component as PanelPageControl;
				}
			}
			
			// If neither case yields a PanelPageControl, only the base entries are listed.
			if (rbp!=null)
			{
                foreach (Panel p in rbp.PanelPages)
				{
					//just add an editor, no image required since the control
					//does not feature images in this property :)
					selector.AddNode(p.Name, p, null);
				}
			}
	
		
		}//fill tree with data
	}//editor class
}//ns
