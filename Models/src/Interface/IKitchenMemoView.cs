/*
 * Contract for a Windows Forms kitchen memo screen. The view raises events when the screen loads,
 * when there is input, when everything is shown or cleared, when a group or memo is clicked, when
 * the order list changes, when group pages change and when a memo is deleted. Code that handles
 * these events responds by calling the view's Load and Set methods to fill the title, group list,
 * memo grid and order grid.
 */
using Models.KitchenMemo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Models.Interface
{
    public interface IKitchenMemoView
    {
        event EventHandler<EventArgs> EventFormLoad;
        event EventHandler<EventArgs> EventCustomerInput;
        event EventHandler<EventArgs> EventAllShow;
        event EventHandler<EventArgs> EventClear;
        event EventHandler<EventClickKitchenMemoGroupArgs> EventClickKitchenMemoGroup;
        event BoolEventHandler<EventClickKitchenMemoArgs> EventClickKitchenMemo;
        event EventHandler<EventChangeOrderArgs> EventChangeOrderList;
        event EventHandler<EventArgs> EventKitchenGroupNextPage;
        event EventHandler<EventArgs> EventKitchenGroupPrePage;
        event EventHandler<EventClickKitchenMemoArgs> EventDeleteKitchenMemo;

        String GetStartAppPath { get; }
        int GetKG_PAGE_BASE { get; }

        void SetTitle(string itemName, Image img);
        void LoadKitchenMemoGroup(List<KitchenMemoGroup> groups, int page);
        void LoadKitchenMemo(KitchenMemoGroup group);
        void SetKitchenMemoAndGroup(KitchenMemoGroup group);
        void LoadGridKitchenMemo(BaseKitchenMemoObject menu);
        void LoadGridOrder(OrderList ordList);
        void LoadKitchenMemoGroupCount(BaseKitchenMemoObject memuItem);
        /// <summary>
        /// Returns a DialogResult, so callers can read how the form was closed.
        /// </summary>
        DialogResult ShowForm();
        void CloseForm();
    }
}
