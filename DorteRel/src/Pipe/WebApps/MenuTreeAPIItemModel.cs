/*
 * Plain data types for menu items, their sizes and a response wrapper. Each item carries names in
 * two languages, descriptions, a Base64 image string, price, sort order and source and integration
 * codes, and owns a list of sizes with their own names, price, sort and codes. ResponseResult
 * bundles a success flag, a note type, notes, errors and an array of items.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DorteRel.Pipe.WebApps
{
    public class MenuTreeAPIItemModel
    {
        public string CategoryName {  get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Description, Description2 and ImageBase64 start as empty strings, while the other string
        /// properties stay null until set.
        /// </summary>
        public string Description { get; set; } = "";
        public string SecondaryName { get; set; }
        public string PrimaryLanguage { get; set; }
        public string SecondaryLanguage { get; set; }
        public string Description2 { get; set; } = "";
        public string ImageBase64 { get; set; } = "";
        public decimal Price { get; set; }
        public int Sort { get; set; }
        public string MenutreeIntegrationCode { get; set; }
        public string SourceItemCode { get; set; }

        /// <summary>
        /// Starts as an empty list so sizes can be added without a null check.
        /// </summary>
        public List<MenuTreeApiItemSize> Sizes { get; set; } = new();
    }

    public class MenuTreeApiItemSize()
    {
        public string SizeName {  get; set; }
        public string SecondaryName { get; set; }
        public decimal SizePrice { get; set; }
        public int SizeSort { get; set; }
        public string MenuTreeIntegrationCode { get; set; }
        public string SourceItemCode { get; set; }
        public string SourceSizeCode { get; set; }
    }

    public class ResponseResult()
    {
        public bool Succedded { get; set; }
        public NoteType NoteType { get; set; }
        public string Notes { get; set; }
        public string Errors { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public MenuTreeAPIItemModel[] ItemList {  get; set; }

    }
}
