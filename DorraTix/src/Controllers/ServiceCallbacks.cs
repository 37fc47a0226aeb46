using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.Controllers;

/// <summary>The error and loading callbacks that the service calls of the director's windows pass.</summary>
internal static class ServiceCallbacks
{
    internal static void ShowError(Exception ex) => DI.Get<IUiMessagesService>().DetailedError(ex);

    internal static void StartLoading() => Data.Instance.IsLoading = true;

    internal static void StopLoading() => Data.Instance.IsLoading = false;
}
