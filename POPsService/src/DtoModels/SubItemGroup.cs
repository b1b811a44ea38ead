/*
 * Describes a group of sub items whose selection limits are kept consistent by the setters.
 * MinSelection is never below zero, and MaxSelection is never below MinSelection. LinkCode is left
 * out of JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class SubItemGroup
    {
        public int Sort { get; set; }
        public string SubItemGroupCode { get; set; }
        public string Name { get; set; }
        public bool CanSelectMultipleItems { get; set; }

        private int minSelection;
        public int MinSelection
        {
            get => minSelection;
            // Negative values become 0, and a minimum above the current maximum raises the maximum
            // to match. For example, with a maximum of 2, setting 5 gives min 5 and max 5.
            set
            {
                minSelection = (value < 0) ? 0 : value;
                if (minSelection > maxSelection)
                {
                    maxSelection = minSelection;
                }
            }
        }

        private int maxSelection;
        public int MaxSelection
        {
            get => maxSelection;
            // A maximum below the minimum is raised to it. For example, with a minimum of 3,
            // setting 1 stores 3.
            set => maxSelection = value < minSelection ? minSelection : value;
        }

        /// <summary>
        /// JsonIgnore keeps LinkCode out of Newtonsoft.Json serialization and deserialization.
        /// </summary>
        [JsonIgnore]
        public string LinkCode { get; set; }
        public List<SubItem> SubItems { get; set; } = new List<SubItem>();
        public TextTranslation NameTranslations { get; set; }
    }
}
