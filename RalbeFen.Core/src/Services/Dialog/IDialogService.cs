using System;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Dialog;


namespace RalbeFen.Core.Services.Dialog
{
    public interface IDialogService
    {
        /// <summary>
        /// Async ask for user to selection of paticular value.
        /// </summary>
        /// <returns>The action sheet async.</returns>
        /// <param name="title">Dialog title.</param>
        /// <param name="cancel">Cancel option title.</param>
        /// <param name="cancelToken">Cancelation token.</param>
        /// <param name="buttons">Choice options.</param>
        Task<string> ActionSheetAsync(string title, string cancel, CancellationToken? cancelToken = null, params string[] buttons);

        /// <summary>
        /// Async show dialog with message for user.
        /// </summary>
        /// <returns>The async.</returns>
        /// <param name="message">Message.</param>
        /// <param name="title">Title.</param>
        /// <param name="okText">Ok option title.</param>
        /// <param name="cancelToken">Cancelation token.</param>
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);

        /// <summary>
        /// Show dialog for message to user with handle result by invoke <see cref="AlertConfig.OnDismissed"/> Action.
        /// </summary>
        /// <param name="config">Dialog config model.</param>
        IDisposable Alert(AlertConfig config);

        /// <summary>
        /// Async show dialog for user to allow him to make choice with handle result by invoke <see cref="ConfirmConfig.OnAction"/> Action.
        /// </summary>
        /// <param name="config">Dialog config model.</param>
        IDisposable Confirm(ConfirmConfig config);

        /// <summary>
        /// Async show dialog for user to allow him to make choice with <see cref="ConfirmConfig.OnAction"/> Action.
        /// </summary>
        /// <returns>Awaible bool result.</returns>
        /// <param name="config">Dialog config model.</param>
        /// <param name="cancelToken">Cancelation token.</param>
        Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null);

        /// <summary>
        /// Async show dialog for user to allow him to make date selection.
        /// </summary>
        /// <returns>Awaible bool result with datetime.</returns>
        /// <param name="config">Dialog config model.</param>
        /// <param name="cancelToken">Cancelation token.</param>
        Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = null);

        /// <summary>
        /// Async show dialog for user to allow him to make text type input.
        /// </summary>
        /// <returns>Awaible bool result with string.</returns>
        /// <param name="config">Dialog config model.</param>
        /// <param name="cancelToken">Cancelation token.</param>
        Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null);
    }
}
