
/*
 * Wraps one settable OrderPoint value in a sealed class.
 */
namespace Models.Data_Object
{ 
  public sealed  class CyneRixClientAppSourceData
    {
        public OrderPoint Points { get; set; }
    }
}
