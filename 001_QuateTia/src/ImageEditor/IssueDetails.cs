/*
 * An IssuePayload subtype that adds only the "description" field name as a constant.
 */
namespace ImageEditor
{
    internal sealed class IssueDetails : IssuePayload
    {
        public const string DescriptionField = "description";
    }
}
