namespace PrinoVio
{
    /// <summary>
    /// The training-mode screen that F_OPERATION_N3.ftr names; nothing in the program opens it yet.
    /// </summary>
    public class F_MAIN_TRAINING : ZENMETOR.Util.POSForm
    {
    }
}
