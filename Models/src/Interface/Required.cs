namespace Models.Interface
{
    /// <summary>
    /// represent a delagate or even handler which'll return boolean value. In most cases, this value represents success or failure
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <returns></returns>
    public delegate bool BoolEventHandler<T>(object sender, T e);
}
