/*
 * Exposes an employee's employment details entity to reports as read-only properties, most of them
 * passed straight through. When no entity was given, an empty one is created on first use, so the
 * parameterless constructor still yields default values instead of null references. Status and
 * termination properties add display logic. Status gives a label from IsActive. The termination
 * fields read as null unless a termination date is present.
 */
using System;
using System.Windows;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;
using Huxley.Report.API;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.API;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
	public class RFEmploymentDetailsDataModel : RFDataModel
	{
		/// <summary>
		/// Backing field for EmploymentDetails; read it only through that property so the empty
		/// fallback applies.
		/// </summary>
		private IRptEmploymentDetails _rptEntity;

		public RFEmploymentDetailsDataModel()
		{
		}

		public RFEmploymentDetailsDataModel(IRptEmploymentDetails frmEntity)
		{
			// A null entity passed here is replaced by an empty RptEmploymentDetails on the next
			// read.
			EmploymentDetails = frmEntity;
		}

		private IRptEmploymentDetails EmploymentDetails
		{
			get
			{
				// Creates and keeps an empty RptEmploymentDetails on first use, so every property
				// below can dereference the entity.
				return _rptEntity ?? (_rptEntity = new RptEmploymentDetails());
			}
			set
			{
				_rptEntity = value;
			}
		}

		public RFEmploymentDetailsDataModel Self
		{
			get
			{
				// Returns this same instance, so the whole model can be bound as a single property
				// value.
				return this;
			}
		}

		public override int Id
		{
			get
			{
				return EmploymentDetails.Id;
			}
		}

		public string Name
		{
			get
			{
				return EmploymentDetails.Name;
			}
		}

		public string Identifier
		{
			get
			{
				return EmploymentDetails.Identifier;
			}
		}


		public bool IsActive
		{
			get
			{
				return EmploymentDetails.IsActive;
			}
		}

		public string StatusText
		{
			get
			{
				// Inactive employees get the localised inactive label, and all others get the
				// active one.
				if (!IsActive)
				{
					return RFStrings.Reports_InActive;
				}
				else
				{
					return RFStrings.Reports_Active;
				}
			}
		}

		#region Employment Data

		public string CardID
		{
			get
			{
				return EmploymentDetails.CardId;
			}
		}

		public IRptAddresses Address1
		{
			get
			{
				return EmploymentDetails.Address1;
			}
		}

		public Gender EmployeeGender
		{
			get
			{
				return EmploymentDetails.EmployeeGender;
			}
		}

		public DateTime? DateOfBirth
		{
			get
			{
				return EmploymentDetails.DateOfBirth;
			}
		}

		public string TaxFileNumber
		{
			get
			{
				return EmploymentDetails.TaxFileNumber;
			}
		}

		public DateTime? StartDate
		{
			get
			{
				return EmploymentDetails.StartDate;
			}
		}

		public string EmploymentClassification
		{
			get
			{
				return EmploymentDetails.EmploymentClassification;
			}
		}

		public EmploymentType EmploymentBasis
		{
			get
			{
				return EmploymentDetails.EmploymentBasis;
			}
		}

		public EmploymentCategory EmploymentCategory
		{
			get
			{
				return EmploymentDetails.EmploymentCategory;
			}
		}

		public EmploymentStatus EmploymentStatus
		{
			get
			{

				return EmploymentDetails.EmploymentStatus;
			}
		}

		public Huxley.API.Enums.Payroll.PaymentMethodEmployee PaymentMethod
		{
			get
			{
				return EmploymentDetails.PaymentMethod;
			}
		}

		public FrequencyOfPay PayFrequency
		{
			get
			{
				return EmploymentDetails.PayFrequency;
			}
		}

		public decimal PayPeriodHours
		{
			get
			{
				return EmploymentDetails.PayPeriodHours;
			}
		}

		public EmployeePayBasis PayBasis
		{
			get
			{
				return EmploymentDetails.PayBasis;
			}
		}

		public string TaxScale
		{
			get
			{
				return EmploymentDetails.TaxScale;
			}
		}

		public decimal TotalRebates
		{
			get
			{
				return EmploymentDetails.TotalRebates;
			}
		}

		public decimal HourlyRate
		{
			get
			{
				return EmploymentDetails.HourlyRate;
			}
		}

		public decimal AnnualSalary
		{
			get
			{
				return EmploymentDetails.AnnualSalary;
			}
		}

		public decimal ExtraTax
		{
			get
			{
				return EmploymentDetails.ExtraTax;
			}
		}

		public string SuperannuationFund
		{
			get
			{
				return EmploymentDetails.SuperannuationFund;
			}
		}

		public string SuperannuationFundMembershipNumber
		{
			get
			{
				return EmploymentDetails.SuperannuationFundMembershipNumber;
			}
		}

		public IRptAddresses Address2
		{
			get
			{
				return EmploymentDetails.Address2;
			}
		}

		public string CustomList1
		{
			get
			{
				return EmploymentDetails.CustomList1;
			}
		}

		public string CustomList2
		{
			get
			{
				return EmploymentDetails.CustomList2;
			}
		}

		public string CustomList3
		{
			get
			{
				return EmploymentDetails.CustomList3;
			}
		}

		public string CustomField1
		{
			get
			{
				return EmploymentDetails.CustomField1;
			}
		}

		public string CustomField2
		{
			get
			{
				return EmploymentDetails.CustomField2;
			}
		}

		public string CustomField3
		{
			get
			{
				return EmploymentDetails.CustomField3;
			}
		}

		//terminate info feilds
		public bool IsTerminationVisible
		{
			get
			{
				// Termination is detected from the date alone; the other termination fields are
				// not consulted.
				return EmploymentDetails.TerminationDate != null;
			}
		}

		public Visibility TerminationVisibility
		{
			get
			{
				if (EmploymentDetails.TerminationDate.HasValue)
				{
					return Visibility.Visible;
				}
				else
				{
					// Collapsed, not Hidden, so the termination section takes no layout space when
					// there is no termination date.
					return Visibility.Collapsed;
				}
			}
		}

		public string TerminationDetailsText
		{
			get
			{
				// Three spaces give a blank but non-null text when terminated and null otherwise,
				// so the value's presence tracks termination while showing nothing.
				return IsTerminationVisible ? "   " : null;
			}
		}

		public DateTime? TerminationDate
		{
			get
			{
				// Returned without the termination check; when there is no termination date this
				// is already null.
				return EmploymentDetails.TerminationDate;
			}
		}

		public string TerminatedBy
		{
			get
			{
				// Suppressed to null when no termination date exists, even if the entity holds a
				// value.
				return IsTerminationVisible ? EmploymentDetails.TerminatedBy : null;
			}
		}

		public string MethodOfTerminationDescription
		{
			get
			{
				return IsTerminationVisible ? EmploymentDetails.MethodOfTerminationDescription : null;
			}
		}

		public string TerminationReason
		{
			get
			{
				return IsTerminationVisible ? EmploymentDetails.TerminationReason : null;
			}
		}

		public string Salutation
		{
			get
			{
				return EmploymentDetails.Salutation;
			}
		}

		public string EmploymentBasisDescription
		{
			// The description properties pass the entity's own text through unchanged; unlike
			// MethodOfTermination, they are not localised here.
			get { return EmploymentDetails.EmploymentBasisDescription; }
		}

		public string EmploymentCategoryDescription
		{
			get { return EmploymentDetails.EmploymentCategoryDescription; }
		}

		public string EmploymentStatusDescription
		{
			get { return EmploymentDetails.EmploymentStatusDescription; }
		}

		public string PaymentMethodDescription
		{
			get { return EmploymentDetails.PaymentMethodDescription; }
		}

		public string PayFrequencyDescription
		{
			get { return EmploymentDetails.PayFrequencyDescription; }
		}

		public string PayBasisDescription
		{
			get { return EmploymentDetails.PayBasisDescription; }
		}

		public string MethodOfTermination
		{
			// Localised with the current product profile only for terminated employees; otherwise
			// the method of termination is not read at all.
			get { return IsTerminationVisible ? EmploymentDetails.MethodOfTermination.GetLocalisedText(RFDataViewModelFactory.ProductProfile) : null; }
		}

		#endregion
	}
}
