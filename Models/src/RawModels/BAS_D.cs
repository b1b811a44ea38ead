/*
 * Holds one BAS_D row under a BAS_H code: a string BASH_CODE, an int BASD_CODE, a NAME, a HIDE
 * string, twenty spare string columns FILED1 through FILED20, and NAME2.
 */
namespace Models.RawModels
{
    using Models.CSharp;

    public class BAS_D
    {
        /// <summary>
        /// Two properties carry [PrimaryKey], so any code that reads that attribute sees two key
        /// members, BASH_CODE and BASD_CODE, not one.
        /// </summary>
        [PrimaryKey]
        public string BASH_CODE { get; set; }

        /// <summary>
        /// BASD_CODE is a non-nullable int, so it reads as 0 when never assigned.
        /// </summary>
        [PrimaryKey]
        public int BASD_CODE { get; set; }

        public string NAME { get; set; }

        public string HIDE { get; set; }

        public string FILED1 { get; set; }

        public string FILED2 { get; set; }

        public string FILED3 { get; set; }

        public string FILED4 { get; set; }

        public string FILED5 { get; set; }

        public string FILED6 { get; set; }

        public string FILED7 { get; set; }

        public string FILED8 { get; set; }

        public string FILED9 { get; set; }

        public string FILED10 { get; set; }

        public string FILED11 { get; set; }

        public string FILED12 { get; set; }

        public string FILED13 { get; set; }

        public string FILED14 { get; set; }

        public string FILED15 { get; set; }

        public string FILED16 { get; set; }

        public string FILED17 { get; set; }

        public string FILED18 { get; set; }

        public string FILED19 { get; set; }

        public string FILED20 { get; set; }

        public string NAME2 { get; set; }
    }
}
