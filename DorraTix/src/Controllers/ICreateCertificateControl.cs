/*
 * Contract for a view that holds CertificateValueEntry items and raises Create with one
 * CertificateValueEntry.
 */
using System;
using System.Collections.Generic;
using Syvador.Silverlight.Core.Model;

namespace DorraTix.Controllers
{
    public interface ICreateCertificateControl
    {
        List<CertificateValueEntry> Certificates { get; set; }

        event Action<CertificateValueEntry>? Create;
    }
}
