/*
 * Fills a gift-acquired alert from its navigation arguments: a title, a rich-text description, the
 * main button text, the target number, and a list of rows that each pair an icon with text. The
 * list starts from three candidate rows: the gift's first and second success descriptions, and a
 * third row. The third row is either a formatted target-number sentence or the gift's own third
 * description. Rows with blank text are dropped, and the list is hidden when none remain. The main
 * button runs the caller's command, if there is one, and then closes the modal.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Alerts.Base;
using RalbeFen.Core.ViewModel.Discover.Model;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Alerts
{
    public class GiftAcquiredAlertViewModel : Base.BaseAlertViewModel<GiftAcquiredAlertArgs>
    {
        /// <summary>
        /// Read by CreateGiftDescriptionItem, so Prepare must assign it before the list is built.
        /// </summary>
        string _targetNumber = string.Empty;

        ObservableCollection<IconTextItemModel> _informationItemsList;
        public ObservableCollection<IconTextItemModel> InformationItemsList
        {
            get => _informationItemsList;
            private set => SetProperty(ref _informationItemsList, value);
        }

        bool _isInformationListVisible;
        public bool IsInformationListVisible
        {
            get => _isInformationListVisible;
            private set => SetProperty(ref _isInformationListVisible, value);
        }

        public override void Prepare(GiftAcquiredAlertArgs parameter)
        {
            if (parameter == null)
                return;

            AlertTitle = parameter.Title;
            AlertDescription = new RichText(parameter.Description);
            MainButtonText = parameter.MainButtonText;
            _targetNumber = parameter.TargetNumber;
            // Must come after the _targetNumber assignment above, because the third row formats
            // that value.
            InformationItemsList = GetGiftAcquiredInfoCollection(parameter.GiftInfo);
            IsInformationListVisible = InformationItemsList.Any();

            MainButtonCommand = new MvxAsyncCommand(async () =>
            {
                if(parameter.MainButtonCommand != null)
                {
                    await parameter.MainButtonCommand.ExecuteAsync();
                }
                ModalCloseCommand.Execute();
            });
        }

        ObservableCollection<IconTextItemModel> GetGiftAcquiredInfoCollection(GiftInfo giftInfo)
        {
            var items = new List<IconTextItemModel>();
            foreach (var info in CreateInfoList(giftInfo))
            {
                // Rows whose text is null, empty or whitespace are dropped. For example, if only
                // the third row has text, the list holds one item and stays visible.
                if(!string.IsNullOrWhiteSpace(info.Text))
                {
                    items.Add(new IconTextItemModel(info.Icon, info.Text));
                }
            }
            return new ObservableCollection<IconTextItemModel>(items);
        }

        List<GiftDescriptionItem> CreateInfoList(GiftInfo giftInfo) => new List<GiftDescriptionItem>
        {
            giftInfo.FirstSuccessDescription,
            giftInfo.SecondSuccessDescription,
            CreateGiftDescriptionItem(giftInfo)
        };

        GiftDescriptionItem CreateGiftDescriptionItem(GiftInfo giftInfo)
        {
            // When the target-number wording is active, the third row keeps the configured icon,
            // but its text becomes the wording template with the target number inserted.
            if (!giftInfo.TargetNumberWordingIsInactive)
            {
                return new GiftDescriptionItem()
                {
                    Icon = giftInfo.ThirdSuccessDescription.Icon,
                    Text = string.Format(Wording.PAGE_MANHATTAN_SUCCESS_CONST_TARGET_NUMBER, _targetNumber)
                };
            }

            return giftInfo.ThirdSuccessDescription;
        }
    }
}
