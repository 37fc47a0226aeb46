/*
 * Describes a ticket by name, URI, numeric ID and barcode, all set once by the constructor and
 * only readable from outside.
 */
using System;

namespace Syvador.Silverlight.Core.Model
{
    public class TicketEntry
    {
        public TicketEntry(string name, Uri uri, long id, string barcode)
        {
            Name = name;
            Uri = uri;
            ID = id;
            Barcode = barcode;
        }

        public string Name { get;  private set; }

        public Uri Uri { get; private set; }

        public long ID { get; private set; }

        public string Barcode { get; private set; }
    }
}
