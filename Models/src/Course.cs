namespace Models
{
    /// <summary>
    /// A course (starter, main...) that menu items are fired under; a row of table Course.
    /// </summary>
    public class Course
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Hide { get; set; }
    }
}
