/*
 * Gives a form that implements IFormHasContextMenus hover buttons and pop-up forms that behave
 * like context menus. InitGlobalMouseHandler installs an application-wide message filter. Mouse
 * moves show or hide the buttons, and a wheel outside every open menu activates the owner. When
 * the owner is activated, every menu listed in ContextMenus is closed. ShowMenu places a
 * borderless form beside a control, shows it owned by the form and adds it to ContextMenus, so
 * that the Activated handler can close it later.
 */
using MelteRio.Controls.FormCategories;
using MelteRio.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public static class FormService
    {
        public static void InitGlobalMouseHandler<TForm>(TForm owner)
            where TForm : Form, IFormHasContextMenus
        {
            // GlobalMouseHandler is registered through Application.AddMessageFilter, so it sees
            // mouse messages for the whole application and not just this form.
            var gmh = new GlobalMouseHandler();
            gmh.MouseMoved += (s, e) =>
            {
                // Once the owner is closed, disposed or has no handle, the filter removes itself
                // instead of touching the dead form.
                if (owner.IsHandleCreated == false || owner.IsDisposed || owner.IsClosed)
                {
                    Application.RemoveMessageFilter(gmh);
                }
                else
                {
                    try
                    {
                        foreach (var buttonControl in owner.InnerButtons)
                        {
                            var control = buttonControl.Key;
                            var rectangle = control.RectangleToScreen(control.ClientRectangle);

                            // Control.MousePosition and the rectangle are both in screen
                            // coordinates, so the test works wherever the mouse is.
                            var isMouseOver = rectangle.Contains(Control.MousePosition);

                            // The value is written only when it changes, which avoids setting
                            // Visible again on every mouse move.
                            if (buttonControl.Value.Visible != isMouseOver)
                            {
                                buttonControl.Value.Visible = isMouseOver;
                            }
                        }
                    }
                    catch
                    { }
                }
            };
            // Wheel turns over an open menu are left to that menu. Any other wheel turn activates
            // the owner, which fires Activated and closes the menus.
            gmh.MouseWheel += (s, e) =>
            {
                if (owner.IsHandleCreated == false || owner.IsDisposed || owner.IsClosed)
                {
                    Application.RemoveMessageFilter(gmh);
                }
                else
                {
                    foreach (var currentMenu in owner.ContextMenus)
                    {
                        if (!currentMenu.IsHandleCreated || currentMenu.IsDisposed) continue;

                        if (currentMenu
                            .RectangleToScreen(currentMenu.ClientRectangle)
                            .Contains(Control.MousePosition)) return;
                    }
                    owner.Activate();
                }
            };

            Application.AddMessageFilter(gmh);

            owner.Activated += (s, e) =>
            {

                // Closes and removes menus from the front until the list is empty, so each menu is
                // closed once and the list is cleared.
                while (owner.ContextMenus.Any())
                {
                    owner.ContextMenus[0].Close();
                    owner.ContextMenus.RemoveAt(0);
                }

            };

        }

        /// <param name="form">Форма для отображения в виде контекстного меню</param>
        /// <param name="control">Элемент управдения рядом которого необходимо отрисовать меню</param>
        public static void ShowMenu<TForm>(TForm owner, Form form, Control control)
            where TForm : Form, IFormHasContextMenus
        {
            // These settings turn an ordinary form into a borderless pop-up without an icon or
            // taskbar entry, positioned by hand and sized to its content.
            form.AutoSize = true;
            form.WindowState = FormWindowState.Normal;
            form.StartPosition = FormStartPosition.Manual;
            form.FormBorderStyle = FormBorderStyle.None;
            form.ShowIcon = false;
            form.ShowInTaskbar = false;

            //Расположение элемента управления
            var oLoc = control.PointToScreen(Point.Empty);

            // Определение позиции, координаты x
            var x = GetMenuLocationX();

            // Определение позиции, координаты y
            var y = GetMenuLocationY();

            //Расположение формы
            var p = new Point(x, y);
            form.Location = p;
            // The form must be shown before it is added to ContextMenus, and it must be owned by
            // the form so that it stays above it.
            form.Show(owner);

            owner.ContextMenus.Add(form);


            // Left-aligns the form with the control if it fits on the desktop, otherwise
            // right-aligns it. For example, a control at X 1800 that is 100 wide, a form 300 wide
            // and a desktop 1920 wide give 1800 + 300 = 2100, which is over 1920, so X becomes
            // 1800 + 100 − 300 = 1600.
            int GetMenuLocationX()
            {
                //Сначала пытаемся разместить форму с лева
                var _x = oLoc.X;
                if (DesktopScreen.Width >= _x + form.Width)
                {
                    return _x;
                }

                //Пытаемся разместить форму с права
                _x = oLoc.X + control.Width - form.Width;
                return _x;
            }
            // Tries below the control, then above it. If neither fits, the form goes below when
            // the control's bottom edge is in the upper half of the desktop, and otherwise at the
            // control's top. For example, a control at Y 1000 that is 20 high, a form 200 high and
            // a desktop 1080 high: below would need 1220, so the form goes above at 800.
            int GetMenuLocationY()
            {
                //Сначала пытаемся разместить форму снизу
                var _y = oLoc.Y + control.Height;
                if (DesktopScreen.Height >= _y + form.Height)
                {
                    return _y;
                }

                //Пытаемся разместить форму сверху
                _y = oLoc.Y - form.Height;
                if (_y >= 0)
                {
                    return _y;
                }

                //Выше не влезает
                //Пытаемся разместить снизу принудительно
                if (oLoc.Y + control.Height < DesktopScreen.Height / 2)
                {
                    return oLoc.Y + control.Height;
                }

                //располагаме формуверху принудительно
                return oLoc.Y;
            }
        }

    }
}
