using VALNEVIK.Huxley.Presentation.API.PresentationEntities;

namespace VALNEVIK.Huxley.RF.Data.Models.Utilities
{
    /// <summary>
    /// Utility class for common formatting tasks in report templates.
    /// </summary>
    public static class FormattingUtility
    {
        /// <summary>
        /// Returns the full card display name, which is usually just the name.
        /// However, if it is a multi-owned card, then the combined name will be used instead.
        /// Main and Second name are combined without null checks because they can never both be null for an individual owner on a multi-owned card.
        /// </summary>
        /// <param name="card">the ICardLookup object</param>
        /// <returns>the compoud card name</returns>
        public static string GetFullCardName(ICardLookup card)
        {
            // Non-individual cards always use CompanyName, and Name2 is ignored. For individuals,
            // Name "Ann" and Name2 "Bo" give "Ann, Bo". An empty Name2 gives "Ann".
            if (card.IsIndividual == false)
                return card.CompanyName;

            else if (!string.IsNullOrEmpty(card.Name2))
                return card.Name + ", " + card.Name2;

            else
                return card.Name;
        } 
    }
}
