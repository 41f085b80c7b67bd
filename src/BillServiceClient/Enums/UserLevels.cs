/*
 * Levels of a bill's user; JSON gives them by name, such as "Agency".
 */
namespace BillServiceClient.Enums
{
    public enum UserLevels
    {
        Normal,
        Agency,
        Organization
    }
}
