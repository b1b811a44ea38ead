/*
 * Summary returned by InsertProductsAndCategories: counts of inserted, updated, deleted and
 * ignored entries for products, modifiers, modifier groups and bundles, plus totals for price
 * levels, warnings and errors. The four nested types share one shape but are separate classes, so
 * code reading them cannot treat them as one type.
 */
namespace Deliverect.ResponseModels
{
    public class InsertProductsResponse
    {
        public Products products { get; set; }
        public Modifiers modifiers { get; set; }
        public Modifiergroups modifierGroups { get; set; }
        public Bundles bundles { get; set; }
        /// <summary>
        /// These are plain counts, not lists, so individual warnings or errors are not kept here.
        /// </summary>
        public int priceLevels { get; set; }
        public int warnings { get; set; }
        public int errors { get; set; }

        public class Products
        {
            public int inserted { get; set; }
            public int updated { get; set; }
            public int deleted { get; set; }
            public int ignored { get; set; }
        }

        public class Modifiers
        {
            public int inserted { get; set; }
            public int updated { get; set; }
            public int deleted { get; set; }
            public int ignored { get; set; }
        }

        public class Modifiergroups
        {
            public int inserted { get; set; }
            public int updated { get; set; }
            public int deleted { get; set; }
            public int ignored { get; set; }
        }

        public class Bundles
        {
            public int inserted { get; set; }
            public int updated { get; set; }
            public int deleted { get; set; }
            public int ignored { get; set; }
        }

    }
}
