/*
 * Runs a sort picker that receives the current sort option and order, lets the user pick one of
 * each, and returns the pick on close. Each option or order row wraps a selection command from the
 * parent, which marks that row selected and clears its siblings. Choosing an option replaces
 * SortOrders with rows worded for that option and preselects its default order.
 * DocumentsSortOptionArgs carries the pair into Prepare and back out of Close.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace RalbeFen.Core.ViewModel.Documents;

/// <summary>
/// Immutable option and order pair, used both as the picker's input and as its result.
/// </summary>
public class DocumentsSortOptionArgs
{
	public DocumentsSortOption SortOption { get; }
	public DocumentsSortOrder SortOrder { get; }

	public DocumentsSortOptionArgs(DocumentsSortOption sortOption, DocumentsSortOrder sortOrder)
	{
		SortOption = sortOption;
		SortOrder = sortOrder;
	}
}

public class DocumentsSortOptionViewModel : BaseChildViewModel
{
	private const String TICK = "✓";

	private bool _isSelected;

	public DocumentsSortOption SortOption { get; }
	public IMvxCommand SelectCommand { get; }

	public bool IsSelected
	{
		get => _isSelected;
		// ButtonText is computed from IsSelected, so its change has to be raised by hand.
		set => SetProperty(ref _isSelected, value, () => RaisePropertyChanged(() => ButtonText));
	}

	/// <summary>
	/// Any option other than Date uses the alphabet wording, and a selected row gets a tick prefix.
	/// </summary>
	public string ButtonText
	{
		get
		{
			if (IsSelected)
			{
				return SortOption switch
				{
					DocumentsSortOption.Date => $"✓ {Wording.PAGE_DOCUMENTS_SORT_OPTION_DATE}",
					_ => $"✓ {Wording.PAGE_DOCUMENTS_SORT_OPTION_ALPHABET}"
				};
			}

			return SortOption switch
			{
				DocumentsSortOption.Date => Wording.PAGE_DOCUMENTS_SORT_OPTION_DATE,
				_ => Wording.PAGE_DOCUMENTS_SORT_OPTION_ALPHABET
			};
		}
	}

	public DocumentsSortOptionViewModel(DocumentsSortOption sortOption, IMvxCommand<DocumentsSortOptionViewModel> selectCommand)
	{
		// The parent's command is captured when this row is built, so the parent must create its
		// commands before it creates any rows.
		SelectCommand = new MvxCommand(() => selectCommand.Execute(this));

		SortOption = sortOption;
	}
}

public class DocumentsSortOrderViewModel : BaseChildViewModel
{
	private readonly DocumentsSortOption _sortOption;

	private bool _isSelected;

	public DocumentsSortOrder SortOrder { get; }

	public bool IsSelected
	{
		get => _isSelected;
		// No extra notification is raised here because Text does not depend on selection.
		set => SetProperty(ref _isSelected, value);
	}

	public IMvxCommand SelectCommand { get; }

	public string Text => GetSortOrderText();

	public DocumentsSortOrderViewModel(
		DocumentsSortOrder sortOrder,
		DocumentsSortOption sortOption,
		IMvxCommand<DocumentsSortOrderViewModel> selectCommand)
	{
		_sortOption = sortOption;

		SortOrder = sortOrder;
		SelectCommand = new MvxCommand(() => selectCommand.Execute(this));
	}

	/// <summary>
	/// Wording depends on both the option and the order. Anything other than Date reads as alphabet
	/// and anything other than Ascending reads as descending, so Date with Descending gives the
	/// date descending text.
	/// </summary>
	private string GetSortOrderText()
	{
		return _sortOption switch
		{
			DocumentsSortOption.Date => SortOrder switch
			{
				DocumentsSortOrder.Ascending => Wording.PAGE_DOCUMENTS_SORT_ORDER_DATE_ASCENDING,
				_ => Wording.PAGE_DOCUMENTS_SORT_ORDER_DATE_DESCENDING

			},
			_ => SortOrder switch
			{
				DocumentsSortOrder.Ascending => Wording.PAGE_DOCUMENTS_SORT_ORDER_ALPHABET_ASCENDING,
				_ => Wording.PAGE_DOCUMENTS_SORT_ORDER_ALPHABET_DESCENDING
			}
		};
	}
}

public class DocumentsSortViewModel : BaseViewModel<DocumentsSortOptionArgs, DocumentsSortOptionArgs>
{
	private DocumentsSortOptionViewModel _selectedSortOption;
	private DocumentsSortOrderViewModel _selectedSortOrder;

	private MvxObservableCollection<DocumentsSortOrderViewModel> _sortOrders;

	public List<DocumentsSortOptionViewModel> SortOptions { get; }

	private DocumentsSortOptionViewModel SelectedSortOption
	{
		get => _selectedSortOption;
		// Changing the option rebuilds the orders list with its own default, so the selected order
		// is reset to that default.
		set => SetProperty(ref _selectedSortOption, value, () =>
		{
			SortOrders = new MvxObservableCollection<DocumentsSortOrderViewModel>(CreateOrders(SelectedSortOption!.SortOption).ToList());
			SelectedSortOrder = SortOrders.FirstOrDefault(order => order.IsSelected);
		});
	}

	private DocumentsSortOrderViewModel SelectedSortOrder
	{
		get => _selectedSortOrder;
		set => SetProperty(ref _selectedSortOrder, value);
	}

	private IMvxCommand<DocumentsSortOptionViewModel> SortOptionCommand { get; set; }
	private IMvxCommand<DocumentsSortOrderViewModel> SortOrderCommand { get; set; }

	public MvxObservableCollection<DocumentsSortOrderViewModel> SortOrders
	{
		get => _sortOrders;
		private set => SetProperty(ref _sortOrders, value);
	}

	public override string AnalyticsViewName { get; set; } = "DocumentsSortView";

	public DocumentsSortViewModel()
	{
		// This must run first: CreateOptions and CreateOrders hand the command properties to each
		// row, and a row built with a null command would fail when tapped.
		InitializeCommands();

		SortOptions = CreateOptions().ToList();
		// Date orders are shown before any option is chosen. SelectedSortOption and
		// SelectedSortOrder stay unset until Prepare runs the commands.
		SortOrders = new MvxObservableCollection<DocumentsSortOrderViewModel>(CreateOrders(DocumentsSortOption.Date).ToList());
	}

	public override void Prepare(DocumentsSortOptionArgs parameter)
	{
		// The option is applied before the order because selecting an option rebuilds SortOrders.
		// For Alphabet with Descending, the rebuild preselects Ascending, and the order lookup
		// below then finds Descending in the new list and selects it.
		var matchingSortOption = SortOptions.FirstOrDefault(option => option.SortOption == parameter.SortOption);

		if (matchingSortOption is not null)
		{
			SortOptionCommand.Execute(matchingSortOption);
		}

		var matchingSortOrder = SortOrders.FirstOrDefault(option => option.SortOrder == parameter.SortOrder);

		if (matchingSortOrder is not null)
		{
			SortOrderCommand.Execute(matchingSortOrder);
		}
	}

	public override Task Close()
	{
		SendCloseEvent();
		// The result comes from the selections made through the commands, not from the IsSelected
		// flags on the rows.
		return NavigationService.Close(this, new DocumentsSortOptionArgs(SelectedSortOption.SortOption, SelectedSortOrder.SortOrder));
	}

	private IEnumerable<DocumentsSortOptionViewModel> CreateOptions()
	{
		yield return new DocumentsSortOptionViewModel(DocumentsSortOption.Date, SortOptionCommand) { IsSelected = true };
		yield return new DocumentsSortOptionViewModel(DocumentsSortOption.Alphabet, SortOptionCommand);
	}

	private IEnumerable<DocumentsSortOrderViewModel> CreateOrders(DocumentsSortOption sortOption)
	{
		// Each option lists its default order first and marks it selected: Ascending for Alphabet,
		// and Descending for Date or any other option.
		if (sortOption is DocumentsSortOption.Alphabet)
		{
			yield return new DocumentsSortOrderViewModel(DocumentsSortOrder.Ascending, sortOption, SortOrderCommand) { IsSelected = true };
			yield return new DocumentsSortOrderViewModel(DocumentsSortOrder.Descending, sortOption, SortOrderCommand);
		}
		else
		{
			yield return new DocumentsSortOrderViewModel(DocumentsSortOrder.Descending, sortOption, SortOrderCommand) { IsSelected = true };
			yield return new DocumentsSortOrderViewModel(DocumentsSortOrder.Ascending, sortOption, SortOrderCommand);
		}
	}

	private void InitializeCommands()
	{
		SortOptionCommand = new MvxCommand<DocumentsSortOptionViewModel>(option =>
		{
			option.IsSelected = true;

			// Rows are compared by reference, so exactly one option stays selected.
			foreach (var sortOption in SortOptions.Where(sortOption => sortOption != option))
			{
				sortOption.IsSelected = false;
			}

			SelectedSortOption = option;
		});

		SortOrderCommand = new MvxCommand<DocumentsSortOrderViewModel>(order =>
		{
			order.IsSelected = true;

			foreach (var sortOrder in SortOrders.Where(sortOrder => sortOrder != order))
			{
				sortOrder.IsSelected = false;
			}

			SelectedSortOrder = order;
		});
	}
}
