/*
 * Holds one people-picker entry; FilterQuery adds a user predicate only when IsResolved is true,
 * resolving Key through EnsureUser.
 */
namespace VALTERO.Portal.ListFilter.Model
{
    public class FilterUserValue
    {
        public string Key
        {
            get;
            set;
        }
        public string DisplayText
        {
            get;
            set;
        }
        public string EntityType
        {
            get;
            set;
        }
        public bool IsResolved
        {
            get;
            set;
        }

    }
}
