// Stand-in for the CargoWise eHub vendor library (CargoWise.eHub.Common), which can't be had here:
// only the message schema type that the eHub message classes carry.
namespace CargoWise.eHub.Common
{
    /// <summary>
    /// The kind of content an eHub message carries.
    /// </summary>
    public enum MessageSchemaType
    {
        Xml,
        Binary
    }
}
