/*
 * Reads kitchen memo groups, either all of them or those for one item code, optionally with their
 * memos, and checks whether an item has any.
 */
using System.Collections.Generic;
using Models.KitchenMemo;

namespace Models.Interface
{
    public interface IKitchenMemoService
    {
        List<KitchenMemoGroup> GetKitchenMemoGroup(bool isIncludeMemos);
        List<KitchenMemoGroup> GetKitchenMemoGroup(string itemCode, bool isIncludeMemos);
        bool IsExistsItemKitchenMemo(string itemCode);
    }
}
