/*
 * View model request for a given view model type that also carries an init-only presentation
 * parameter object.
 */
using MvvmCross.ViewModels;
using System;

namespace RalbeFen.Droid.Presenters.Requests
{
	public class MvxChangePresentationParameterViewModelRequest : MvxViewModelRequest
	{
		public object ChangePresentationParameter { get; init; }

		public MvxChangePresentationParameterViewModelRequest(Type viewModelType) : base(viewModelType)
		{
		}
	}
}
