/*
 * Maps the full catalog product that is sent and returned. It covers bilingual names, per-day
 * availability windows, modifier groups with options, variants that carry their own modifiers, and
 * combos. Fields with no fixed shape stay loosely typed: CategoryId and combo products are object,
 * so Newtonsoft keeps whatever JSON type arrives. ProductVisibility is the smaller body sent when
 * only visibility and branch exclusions change.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Product : Base
    {
        [JsonProperty("product_id")] public string ProductId { get; set; }

        [JsonProperty("product_price")] public double ProductPrice { get; set; }

        [JsonProperty("sku")] public string Sku { get; set; }

        /// <summary>
        /// As object, a JSON string becomes a string, a JSON integer becomes a long, and a nested
        /// object becomes a JObject, so callers must check the runtime type.
        /// </summary>
        [JsonProperty("category_id")] public object CategoryId { get; set; }

        [JsonProperty("name")] public Base.Name Name { get; set; }

        [JsonProperty("description")] public Base.Name Description { get; set; }

        [JsonProperty("exclude_branches")] public string[] ExcludeBranches { get; set; }

        [JsonProperty("image_path")] public string ImagePath { get; set; }

        [JsonProperty("index")] public int Index { get; set; }

        /// <summary>
        /// Nullable, so a missing or null calorie count stays null instead of becoming 0;
        /// MinPermitted and MaxPermitted below work the same way.
        /// </summary>
        [JsonProperty("calories")] public int? Calories { get; set; }

        [JsonProperty("is_visible")] public bool IsVisible { get; set; }

        [JsonProperty("is_deleted")] public bool IsDeleted { get; set; }

        [JsonProperty("min_permitted")] public int? MinPermitted { get; set; }

        [JsonProperty("max_permitted")] public int? MaxPermitted { get; set; }

        [JsonProperty("is_alcoholic")] public bool IsAlcoholic { get; set; }

        [JsonProperty("modifiers")] public List<Modifier> Modifiers { get; set; }

        /// <summary>
        /// One entry per weekday; a day absent from the JSON stays null.
        /// </summary>
        [JsonProperty("availability")] public Availability Availability { get; set; }

        [JsonProperty("variants")] public List<Variant> Variants { get; set; }

        [JsonProperty("combos")] public List<Combo> Combos { get; set; }

        [JsonProperty("tags")] public string[] Tags { get; set; }

        [JsonProperty("type")] public string[] Type { get; set; }
    }

    /// <summary>
    /// The JSON keys, not the declaration order, decide which day each value lands in.
    /// </summary>
    public class Availability
    {
        [JsonProperty("saturday")] public Day Saturday { get; set; }

        [JsonProperty("monday")] public Day Monday { get; set; }

        [JsonProperty("tuesday")] public Day Tuesday { get; set; }

        [JsonProperty("wednesday")] public Day Wednesday { get; set; }

        [JsonProperty("thursday")] public Day Thursday { get; set; }

        [JsonProperty("friday")] public Day Friday { get; set; }

        [JsonProperty("sunday")] public Day Sunday { get; set; }
    }

    public class Day
    {
        [JsonProperty("is_visible")] public bool IsVisible { get; set; }

        /// <summary>
        /// Each window is a start/end string pair whose format is passed through unchecked.
        /// </summary>
        [JsonProperty("times")] public Time[] Times { get; set; }
    }

    public class Time
    {
        [JsonProperty("start")] public string Start { get; set; }

        [JsonProperty("end")] public string End { get; set; }
    }

    public class Combo : Base
    {
        [JsonProperty("id")] public string Id { get; set; }

        [JsonProperty("image_path")] public string ImagePath { get; set; }

        [JsonProperty("name")] public Name Name { get; set; }

        /// <summary>
        /// Untyped, so each entry is whatever Newtonsoft builds from the JSON element, such as a
        /// JObject for an object.
        /// </summary>
        [JsonProperty("products")] public object[] Products { get; set; }
    }

    public class Modifier : Base
    {
        [JsonProperty("id")] public string Id { get; set; }

        [JsonProperty("is_multiple")] public bool IsMultiple { get; set; }

        [JsonProperty("is_radio")] public bool IsRadio { get; set; }

        /// <summary>
        /// Both bounds are plain ints, so an absent key reads as 0; nothing here checks MinOption
        /// against MaxOption or against the option count.
        /// </summary>
        [JsonProperty("max_option")] public int MaxOption { get; set; }

        [JsonProperty("min_option")] public int MinOption { get; set; }

        [JsonProperty("name")] public Name Name { get; set; }

        [JsonProperty("options")] public List<Option> Options { get; set; }
        [JsonProperty("required")] public bool ModifierRequired { get; set; }
    }

    /// <summary>
    /// Unlike the other catalog types, Option does not derive from Base and stores its two names as
    /// flat nameAr/nameEn strings.
    /// </summary>
    public class Option
    {
        [JsonProperty("calories")] public int Calories { get; set; }

        [JsonProperty("id")] public string Id { get; set; }

        [JsonProperty("nameAr")] public string NameAr { get; set; }

        [JsonProperty("nameEn")] public string NameEn { get; set; }

        [JsonProperty("price")] public double Price { get; set; }
    }

    public class Variant : Base
    {
        [JsonProperty("id")] public string Id { get; set; }

        [JsonProperty("name")] public Name Name { get; set; }

        [JsonProperty("calories")] public int Calories { get; set; }

        /// <summary>
        /// A variant carries its own modifier groups, separate from the product-level Modifiers
        /// list.
        /// </summary>
        [JsonProperty("modifiers")] public List<Modifier> Modifiers { get; set; }
    }

    /// <summary>
    /// Serialized by VisibilityProduct as its request body.
    /// </summary>
    public class ProductVisibility
    {
        [JsonProperty("is_visible")] public bool IsVisible { get; set; }

        [JsonProperty("exclude_branches")] public string[] ExcludeBranches { get; set; }
    }
}
