/*
 * Lets a model carry reporting tags as Entry pairs together with an employee code;
 * IDataBuilder.AddReportingTags accepts only such models.
 */
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels
{
    /// <summary>
    /// Custom taggable datamodel
    /// </summary>
    public interface ITaggableModel
    {
        List<KeyValue<Entry, Entry>> Tags { get; set; }
        string EmployeeCode { get; set; }
    }
}
