namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
    /// <summary>
    /// Invoice Pay information class
    /// </summary>
    public class InvoicePayInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoicePayInfo"/> class.
        /// </summary>
        /// <param name="barcode">Barcode</param>
        /// <param name="auPostRef">Au post reference</param>
        /// <param name="custRef">Customer reference</param>
        public InvoicePayInfo(string barcode, string auPostRef, string custRef)
        {
            // Values are stored as given and the setters are private, so they are fixed here.
            // Barcode keeps the zero-padded 17-digit reference; the two references have leading
            // zeros removed.
            this.Barcode = barcode;
            this.AuPostRef = auPostRef;
            this.CustomerRef = custRef;
        }

        /// <summary>
        /// Gets the barcode.
        /// </summary>
        public string Barcode { get; private set; }

        /// <summary>
        /// Gets the customer ref.
        /// </summary>
        public string CustomerRef { get; private set; }

        /// <summary>
        /// Gets the aus post ref.
        /// </summary>
        public string AuPostRef { get; private set; }
    }
}
