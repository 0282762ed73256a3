/*
 * Enums for user kinds and titles, plus a label and id pair for a title.
 */
namespace Melreza.WebStore.Services.Contract.Data
{
    public enum UserType
    {
        Normal = 0,
        Anonymous = 1,
        Debug = 2
    }

    /// <summary>
    /// Titles start at 1, so an unset value of 0 is not a named title.
    /// </summary>
    public enum UserTitleEnum
    {
        Miss = 1,
        Mrs = 2,
        Mr = 3,
        Unknown =4
    }

    public class UserTitle
    {
        public string Label { get; set; }
        public UserTitleEnum UserTitleId { get; set; } 
    }
}
