/*
 * An init-only bag of display values, built by the caller and copied field by field into
 * PrepaidDataPackageItemViewModel in its Prepare.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidDataPackageItemViewModelArgs
{
    public string Title { get; init; }
    
    public FractionType FractionType { get; init; }
    
    public DateTime? ValidTo { get; init; }
    
    public RichText ValidToDescription { get; init; }
    
    public RichText BucketDataDescription { get; init; }
    
    public bool IsButtonAddInternetVisible { get; init; }
}
