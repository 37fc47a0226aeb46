/*
 * Editable scheme view contract: an image, place and section-corner refresh methods, an
 * argument-free preview refresh, PlaceClick and a Closed event.
 */
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using System;
using System.Collections.Generic;
using ServiceReference1;

namespace DorraTix.Controllers
{
    public interface ISchemeEditControl
    {
        IImage Image { get; }

        /// <summary>
        /// Unlike ISchemeControl, this accepts any IEnumerable&lt;Место&gt; rather than a List.
        /// </summary>
        void RefreshPlaces(IEnumerable<Место> места);

        void PreviewPlacesChanged();

        event Action<Место> PlaceClick;

        /// <summary>Raised when the editor holding the plan closes.</summary>
        event EventHandler Closed;

        void RefreshCornerPlaces(List<SectionPoint> мероприятиеУглыСекций);
    }
}
