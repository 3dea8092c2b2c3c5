/*
 * Converts an API cover page into a FinancialDocument. It applies defaults and picks fields by
 * payment state and by whether the category is an instalment.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Core.Model.Invoices;

namespace RalbeFen.Core.Sources.Invoices.Mappers;

public class FinancialDocumentMapper : IFinancialDocumentMapper
{
	public FinancialDocument Map(CoverPage coverPage) =>
		new FinancialDocument()
		{
			ServerId = coverPage.Id,
			IssueDate = GetIssueDate(coverPage),
			IsPaid = coverPage.Paid,
			Number = GetDocumentNumber(coverPage),
			DueDate = coverPage.PaymentDueDate,
			Category = coverPage.Category,
			Purpose = coverPage.Purpose ?? Purpose.Collection,
			Value = GetValue(coverPage),
			BillingAccountId = coverPage.BillingAccountId,
			BillingAccountType = coverPage.BillingAccountType,
			IsCorrected = coverPage.Characteristics.Corrected,
			CanBePaid = coverPage.Characteristics.CanBePaid,
			InstalmentsCount = coverPage.InstalmentPlan?.InstalmentCount ?? default,
			InstalmentNumber = GetInstalmentNumber(coverPage),
			CanDownloadPdf = coverPage.Characteristics.IsInvoiceDownloadAvailable
		};

	/// <summary>
	/// Falls back to the due date when BillDate is null. If both are null, .Value throws
	/// InvalidOperationException.
	/// </summary>
	private static DateTime GetIssueDate(CoverPage coverPage) => coverPage.BillDate ?? coverPage.PaymentDueDate!.Value;

	private static bool CheckIsInstalment(CoverPage coverPage) => coverPage.Category == CoverPageCategory.Instalment
	                                                              || coverPage.Category == CoverPageCategory.InstalmentPlan;

	/// <summary>
	/// Example: category Instalment with Number "3" gives 3. Other categories or a null Number give
	/// 0, and non-numeric text makes int.Parse throw.
	/// </summary>
	private static int GetInstalmentNumber(CoverPage coverPage) =>
		coverPage.Number != null && CheckIsInstalment(coverPage) ? int.Parse(coverPage.Number) : default;

	/// <summary>
	/// Paid documents report Amount and unpaid ones report RemainingAmount. The chosen value must
	/// be non-null.
	/// </summary>
	private static decimal GetValue(CoverPage coverPage) => coverPage.Paid ? coverPage.Amount!.Value : coverPage.RemainingAmount!.Value;

	/// <summary>
	/// For instalments the document number is the plan id, because Number holds the instalment
	/// index.
	/// </summary>
	private static string? GetDocumentNumber(CoverPage coverPage) => CheckIsInstalment(coverPage) ? coverPage.InstalmentPlan?.Id : coverPage.Number;
}
