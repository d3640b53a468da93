/*
 * Lists five kinds of relation one person can have to another.
 */
namespace MELROFEN
{
    public enum Relation_to
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        SELF = 1,
        SPOUSE = 2,
        DEPENDENT_CHILD = 3,
        DEPENDENT_PARENT = 4,
        AUTHORIZEDCONTACT_PERSON = 5
    }
}
