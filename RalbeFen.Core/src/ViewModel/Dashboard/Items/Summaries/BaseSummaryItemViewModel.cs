/*
 * Holds the bindable text shared by dashboard summary cards: a title, a subtitle built from two
 * parts, a description and a click command. Setting either subtitle part also raises a change
 * notification for CardSubtitle, because that property has no backing field and bindings would not
 * otherwise refresh. Subclasses may override CardSubtitle to build it differently.
 */
using System.Linq.Expressions;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public abstract class BaseSummaryItemViewModel : BaseChildViewModel, ISummaryItemViewModel
    {
        private string _cardTitle;
        private string _cardSubtitlePartA;
        private string _cardSubtitlePartB;
        private string _description;
        public string CardTitle
        {
            get => _cardTitle;
            set => SetProperty(ref _cardTitle, value);
        }

        public string CardSubtitlePartA
        {
            get => _cardSubtitlePartA;
            set
            {
                if (SetProperty(ref _cardSubtitlePartA, value))
                {
                    RaisePropertyChanged(() => CardSubtitle);
                }
            }
        }

        public string CardSubtitlePartB
        {
            get => _cardSubtitlePartB;
            set
            {
                if (SetProperty(ref _cardSubtitlePartB, value))
                {
                    RaisePropertyChanged(() => CardSubtitle);
                }
            }
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        /// <summary>
        /// Joins the parts with no separator, so callers add their own trailing space to part A. A
        /// null part counts as empty, so null plus "5 days" gives "5 days".
        /// </summary>
        public virtual string CardSubtitle => _cardSubtitlePartA + _cardSubtitlePartB;
        /// <summary>
        /// This is a plain auto-property, so assigning a new command later raises no change
        /// notification.
        /// </summary>
        public IMvxAsyncCommand ClickCommand { get; set; }
    }
}
