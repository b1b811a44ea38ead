/*
 * Drives the system-tray icon for the SDC host: it builds a context menu, shows the current status
 * as tooltip text and a balloon, and reports menu clicks to subscribers through ItemClicked. Init
 * must run before any other member, because it creates the icon and menu that ChangeStatus,
 * ShowErrorBalloon and Dispose use. ChangeStatus keeps the tooltip and the Enable and Disable
 * items in step, so only the action that fits the current state can be clicked.
 */
using POPsSDC.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace POPsSDC
{
    public class NotifyIconController
    {
        private const string TITLE = "POPs Sales Data Controller (SDC)";

        /// <summary>
        /// Raised with the matching choice for each clicked menu item; with no subscriber a click
        /// does nothing, because every handler invokes it null-conditionally.
        /// </summary>
        public event Action<ItemChoiceEnum> ItemClicked;

        public enum ItemChoiceEnum
        {
            Setup,
            Active,
            Status,
            Disable,
            Enable,
            Exit
        }

        private NotifyIcon notifyIcon1;
        private ContextMenu contextMenu1;

        public NotifyIconController()
        {

        }

        public void Init()
        {
            InitNotifyOptions();
        }

        /// <summary>
        /// Hides the icon before disposing it so it leaves the tray at once; calling this before
        /// Init throws because the icon is still null.
        /// </summary>
        public void Dispose()
        {
            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();
        }

        /// <summary>
        /// Tooltip and balloon are updated first, then the menu items; a status outside the handled
        /// cases changes neither.
        /// </summary>
        public void ChangeStatus(StatusEnum state)
        {
            SetNofiyIconStatus(state);
            SetMenuItemState(state);
        }

        public void ShowErrorBalloon(string msg)
        {
            notifyIcon1.ShowBalloonTip(2000, TITLE, msg, ToolTipIcon.Error);
        }
        private void InitNotifyOptions()
        {
            contextMenu1 = new ContextMenu();
            // The menu is filled before the icon is created so it is already attached when the
            // icon becomes visible.
            contextMenu1.MenuItems.AddRange(GetNotifyIconItems());

            notifyIcon1 = new NotifyIcon
            {
                Icon = Resources.POPsSDC,
                ContextMenu = contextMenu1,
                Visible = true
            };
        }

        private void SetNofiyIconStatus(StatusEnum state)
        {

            switch (state)
            {
                case StatusEnum.NotConfigured:
                    notifyIcon1.Text = "SDC is not configured";
                    notifyIcon1.ShowBalloonTip(2000, TITLE, "SDC is not configured", ToolTipIcon.Warning);
                    break;
                case StatusEnum.Running:
                    notifyIcon1.Text = "SDC is running";
                    notifyIcon1.ShowBalloonTip(2000, TITLE, "SDC is started successfully", ToolTipIcon.Info);
                    break;
                case StatusEnum.Stopped:
                    notifyIcon1.Text = "SDC is stopped";
                    notifyIcon1.ShowBalloonTip(2000, TITLE, "SDC stopped", ToolTipIcon.Info);
                    break;
                case StatusEnum.Problem:
                    notifyIcon1.Text = "SDC has a problem";
                    notifyIcon1.ShowBalloonTip(2000, TITLE, "SDC has error", ToolTipIcon.Error);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Disable and Enable start greyed out and carry the names that SetMenuItemState looks up;
        /// renaming either, or adding another item with the same name, makes that lookup's Single
        /// throw.
        /// </summary>
        private MenuItem[] GetNotifyIconItems()
        {
            return new MenuItem[]
            {
                new MenuItem("Set-up", new EventHandler((s, e) =>{
                    ItemClicked?.Invoke(ItemChoiceEnum.Setup);
                })),
                new MenuItem("-"),
                new MenuItem("Disable", new EventHandler((s, e) => {
                    ItemClicked?.Invoke(ItemChoiceEnum.Disable);
                })){ Enabled = false, Name = "mi_disable" },
                new MenuItem("Enable", new EventHandler((s, e) => {
                    ItemClicked?.Invoke(ItemChoiceEnum.Enable);
                })){ Enabled = false, Name = "mi_enable" },
                new MenuItem("-"),
                
                new MenuItem("Exit", new EventHandler((s, e) => {
                    ItemClicked?.Invoke(ItemChoiceEnum.Exit);
                })),
            };
        }

        private void SetMenuItemState(StatusEnum state)
        {
            switch (state)
            {
                case StatusEnum.Running:
                    // For example, Running enables Disable and greys out Enable, while Stopped,
                    // NotConfigured and Problem do the reverse.
                    contextMenu1.MenuItems.OfType<MenuItem>().Single(x => x.Name == "mi_enable").Enabled = false;
                    contextMenu1.MenuItems.OfType<MenuItem>().Single(x => x.Name == "mi_disable").Enabled = true;
                    break;

                case StatusEnum.Stopped:
                case StatusEnum.NotConfigured:
                case StatusEnum.Problem:
                    contextMenu1.MenuItems.OfType<MenuItem>().Single(x => x.Name == "mi_enable").Enabled = true;
                    contextMenu1.MenuItems.OfType<MenuItem>().Single(x => x.Name == "mi_disable").Enabled = false;
                    break;
                default:
                    break;
            }
        }
    }
}
