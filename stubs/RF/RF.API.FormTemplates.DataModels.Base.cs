// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.Base
{
    /// <summary>
    /// Purchase order layouts that src casts to <see cref="FormTemplateType"/>; each value is the one of the
    /// FormTemplateType member of the same name.
    /// </summary>
    public enum FormTemplateTypes
    {
        PurchaseOrder1Col = FormTemplateType.PurchaseOrder1Col,
        PurchaseOrder1ColLayoutTwo = FormTemplateType.PurchaseOrder1ColLayoutTwo,
        PurchaseOrder2Col = FormTemplateType.PurchaseOrder2Col,
        PurchaseOrder2ColLayoutTwo = FormTemplateType.PurchaseOrder2ColLayoutTwo,
        PurchaseOrder3Col = FormTemplateType.PurchaseOrder3Col,
        PurchaseOrder3ColLayoutTwo = FormTemplateType.PurchaseOrder3ColLayoutTwo,
        PurchaseOrderHours1Col = FormTemplateType.PurchaseOrderHours1Col,
        PurchaseOrderHours1ColLayoutTwo = FormTemplateType.PurchaseOrderHours1ColLayoutTwo,
        PurchaseOrderHours2Col = FormTemplateType.PurchaseOrderHours2Col,
        PurchaseOrderHours2ColLayoutTwo = FormTemplateType.PurchaseOrderHours2ColLayoutTwo,
        PurchaseOrderHours3Col = FormTemplateType.PurchaseOrderHours3Col,
        PurchaseOrderHours3ColLayoutTwo = FormTemplateType.PurchaseOrderHours3ColLayoutTwo,
    }
}
