/*
 * A VAS details item wrapping a VasParameter, with mandatory, validity and internal-error flags
 * and an assignable, nullable save command.
 */
using RalbeFen.Core.Model.Vases;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public interface IVasDetailsParameterItem : IVasDetailsItem
{
    bool IsMandatory { get; }
    bool IsValid { get; }
    bool HasInternalErrorMessage { get; }
    IMvxAsyncCommand? SaveCommand { get; set; }
    VasParameter Parameter { get; }
}
