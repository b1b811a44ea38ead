using Models.Enum;
using Models.KitchenMemo;

namespace Models.Interface
{
    /// <summary>
    /// Provide properties and methods for a KitchenMemo object
    /// </summary>
    public interface IKitchenMemoObject
    {
        /// <summary>
        /// Property which is a flag if use kitchen memo or not.
        /// </summary>
        bool IsAddKitchenMemo { get; }

        /// <summary>
        /// Function to add memo for kitchen
        /// </summary>
        /// <param name="memo"></param>
        /// <returns>On adding kitchen memo, return true, but in any other case, false.</returns>
        bool AddKitchenMemo(KitchenMemos memo);

        /// <summary>
        /// Function to remove memo for kitchen
        /// </summary>
        /// <param name="memo"></param>
        /// <returns>On removing memo, return true, but in any other case, false</returns>
        bool RemoveKitchenMemo(KitchenMemos memo);

        /// <summary>
        /// Function to remove memo for kitchen from master code
        /// </summary>
        /// <param name="mCode"></param>
        /// <returns>On removing memo, return true, but in any other case, false</returns>
        bool RemoveKitchenMemo(string mCode);

        /// <summary>
        /// Remove all kitchen memos.
        /// </summary>
        void RemoveKitchenMemo();
    }
}
