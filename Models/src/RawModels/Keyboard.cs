/*
 * One key entry: an ID and a Tag plus the plain, Shift and Caps texts to show, all strings.
 */
namespace Models.RawModels
{
    public class Keyboard
    {
        public string ID { get; set; }
        public string Tag { get; set; }
        public string CapsText { get; set; }
        public string ShiftText { get; set; }
        public string Text { get; set; }
    }

}
