/*
 * Copies the two fields of a SourceInfo into a DTO through an implicit conversion.
 */
namespace Models.IntegratorsDTOs
{
    public class SourceInfoDTO
    {
        public string SourceOrderNumber { get; set; }

        public string SourceData { get; set; }

        /// <summary>
        /// Being implicit, this runs silently on assignment of a SourceInfo to a SourceInfoDTO; a
        /// null SourceInfo throws NullReferenceException since its members are read directly.
        /// </summary>
        public static implicit operator SourceInfoDTO(SourceInfo sourceInfo)
        {
            return new SourceInfoDTO
            {
                SourceData = sourceInfo.SourceData,
                SourceOrderNumber = sourceInfo.SourceOrderNumber
            };
        }
    }
}
