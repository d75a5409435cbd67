/*
 * Enumerates four contact outcomes: duplicate email, duplicate NIF, error, correct.
 */
namespace SYSADEXLinkLayer.Enterprises
{
    /// <summary>
    /// Members get int values 0 to 3 in declaration order, so reordering them changes their
    /// numbers.
    /// </summary>
    public enum ContactsResponse
    {
        DuplicateEmail,
        DuplicateNif,
        Error,
        Correct
    }
}
