/*
 * Non-editable scheme view: an image, a zoom, redrawing of given places, and PlaceClick.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;

namespace DorraTix.Controllers
{
    /// <summary>
    /// Схема зала - без возможности редактирования
    /// </summary>
    public interface ISchemeControl
    {
        IImage Image { get; }

        void RefreshPlaces(List<Место> места);

        /// <summary>
        /// Zoom is write-only: callers can set it but never read it back.
        /// </summary>
        double Zoom { set; }

        event Action<Место> PlaceClick;
    }
}
