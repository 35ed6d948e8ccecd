namespace VALNEVIK.Huxley.RF.Data.Models.DTO
{
    /// <summary>
    /// Represents a Custom List value to render in a forms template.
    /// </summary>
    public class CustomListValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomListValue"/> class.
        /// </summary>
        /// <param name="customListId">The ID of the customList.</param>
        /// <param name="customListDesc">The description of the customList.</param>
        public CustomListValue(int customListId, string customListDesc)
        {
            // Both values are set only here; the setters are private, so a template always sees
            // the id and description given at construction.
            CustomListId = customListId;
            CustListDesc = customListDesc;
        }

        /// <summary>
        /// Gets the Custom list Id.
        /// </summary>
        public int CustomListId { get; private set; }

        /// <summary>
        /// Gets the Custom List Description.
        /// </summary>
        public string CustListDesc { get; private set; }
    }
}
