/*
 * Quick-login dashboard header that stores a description and a separate bold part. Both setters
 * raise change notifications through SetProperty, so bound views refresh.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin
{
    public class QuickDashboardHeaderInfoViewModel : BaseChildViewModel, IDashboardHeaderItem
    {
        private string _description;
        private string _descriptionBoldPart;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        public string DescriptionBoldPart
        {
            get => _descriptionBoldPart;
            set => SetProperty(ref _descriptionBoldPart, value);
        }
    }
}
