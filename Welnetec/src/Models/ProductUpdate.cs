/*
 * Builds a flattened copy of a Product through explicit casts, so it can be serialized to JSON
 * under the snake_case names set by the JsonProperty attributes. The outer cast copies the scalar
 * fields and reduces the category id to one string. It converts each modifier through the nested
 * Modifier cast, which in turn converts each option through the nested Option cast. A null
 * modifier or option list stays null, while a null product, modifier or option throws when its
 * first member is read. Each cast builds new objects and keeps no shared state.
 */
using System.Collections.Generic;
using System.Linq;
using Welnetec.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Welnetec.Models
{
    /// <summary>
    /// Flattened form of Product for the update call. It has a single string category id and drops
    /// sku, exclude_branches, variants, combos and tags.
    /// </summary>
    public class ProductUpdate
    {
        /// <param name="product">Product to be copied</param>
        /// <returns>new ProductUpdate</returns>
        public static explicit operator ProductUpdate(Product product)
        {
            // A JArray category id keeps only its first element, so ["12","7"] gives "12" and an
            // empty array gives null. Any other non-null value becomes its ToString form, and null
            // stays null.
            var productUpdate = new ProductUpdate
            {
                Name = product.Name,
                Description = product.Description,
                Availability = product.Availability,
                CategoryId = product.CategoryId is JArray categoryIds ? categoryIds.ToObject<string[]>().FirstOrDefault() : product.CategoryId?.ToString(),
                ProductId = product.ProductId,
                ProductPrice = product.ProductPrice,
                ImagePath = product.ImagePath,
                Index = product.Index,
                IsVisible = product.IsVisible,
                IsDeleted = product.IsDeleted,
                IsAlcoholic = product.IsAlcoholic,
                Type = product.Type,
                Calories = product.Calories,
                Modifiers = product.Modifiers?.Select(m => (Modifier)m).ToList(),
                MinPermitted = product.MinPermitted,
                MaxPermitted = product.MaxPermitted,
            };
            // Type is an array, so the copy shares the same array instance with the source
            // product.
            return productUpdate;
        }

        /// <summary>
        /// Copy of Models.Modifier that uses the nested Option type for its options.
        /// </summary>
        public class Modifier
        {

            /// <param name="modifier">Modifier to be copied</param>
            /// <returns>new Modifier</returns>
            public static explicit operator Modifier(Welnetec.Models.Modifier modifier)
            {
                // The Options list is rebuilt element by element, so adding to or removing from it
                // later leaves the source modifier's list unchanged.
                var m = new Modifier
                {
                    Name = modifier.Name,
                    Id = modifier.Id,
                    IsMultiple = modifier.IsMultiple,
                    IsRadio = modifier.IsRadio,
                    MaxOption = modifier.MaxOption,
                    MinOption = modifier.MinOption,
                    Options = modifier.Options?.Select(option => (Option)option).ToList(),
                    ModifierRequired = modifier.ModifierRequired
                };
                return m;
            }
            [JsonProperty("name")]
            public Base.Name Name { get; set; }
            [JsonProperty("id")]
            public string Id { get; set; }
            [JsonProperty("is_multiple")]
            public bool IsMultiple { get; set; }
            [JsonProperty("is_radio")]
            public bool IsRadio { get; set; }
            [JsonProperty("max_option")]
            public int MaxOption { get; set; }
            [JsonProperty("min_option")]
            public int MinOption { get; set; }
            [JsonProperty("options")]
            public List<Option> Options { get; set; }
            /// <summary>
            /// This attribute applies to ModifierRequired below despite the blank line, so the
            /// property is written as "required".
            /// </summary>
            [JsonProperty("required")]

            public bool ModifierRequired { get; set; }
        }

        /// <summary>
        /// Copy of Models.Option with the same fields and JSON names.
        /// </summary>
        public class Option
        {
            /// <param name="option">Option to be copied</param>
            /// <returns>new Option</returns>
            public static explicit operator Option(Welnetec.Models.Option option)
            {
                // Every field is copied as is, with no check or conversion, so an empty name or a
                // zero price passes through unchanged.
                return new Option
                {
                    Calories = option.Calories,
                    Id = option.Id,
                    NameAr = option.NameAr,
                    NameEn = option.NameEn,
                    Price = option.Price
                };
            }
            [JsonProperty("calories")]
            public int Calories { get; set; }
            [JsonProperty("id")]
            public string Id { get; set; }
            /// <summary>
            /// The camelCase names here differ from the snake_case names used elsewhere in this
            /// class.
            /// </summary>
            [JsonProperty("nameAr")]
            public string NameAr { get; set; }
            [JsonProperty("nameEn")]
            public string NameEn { get; set; }
            [JsonProperty("price")]
            public double Price { get; set; }
        }

        [JsonProperty("name")]
        public Base.Name Name { get; set; }

        [JsonProperty("description")]
        public Base.Name Description { get; set; }

        [JsonProperty("availability")]
        public Availability Availability { get; set; }

        /// <summary>
        /// Only one category id is sent even when the source product has several, since the cast
        /// keeps just the first.
        /// </summary>
        [JsonProperty("category_id")]
        public string CategoryId { get; set; }

        [JsonProperty("type")]
        public string[] Type { get; set; }

        [JsonProperty("product_id")]
        public string ProductId { get; set; }

        [JsonProperty("product_price")]
        public double ProductPrice { get; set; }

        [JsonProperty("image_path")]
        public string ImagePath { get; set; }

        [JsonProperty("index")]
        public int Index { get; set; }

        /// <summary>
        /// Calories, MinPermitted and MaxPermitted are nullable, so a missing source value stays
        /// null instead of becoming zero.
        /// </summary>
        [JsonProperty("calories")]
        public int? Calories { get; set; }

        [JsonProperty("is_visible")]
        public bool IsVisible { get; set; }

        [JsonProperty("is_deleted")]
        public bool IsDeleted { get; set; }

        [JsonProperty("is_alcoholic")]
        public bool IsAlcoholic { get; set; }

        /// <summary>
        /// This is the nested Modifier type, so the list holds converted copies and not the source
        /// modifiers.
        /// </summary>
        [JsonProperty("modifiers")]
        public List<Modifier> Modifiers { get; set; }

        [JsonProperty("min_permitted")]
        public int? MinPermitted { get; set; }

        [JsonProperty("max_permitted")]
        public int? MaxPermitted { get; set; }
    }
}
