/*
 * Handles a dialog for choosing a certificate type and amount: OK copies the selection and the
 * amount text into properties and sets DialogResult to true, while Cancel sets it to false.
 */
namespace DorraTix.UI;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using DorraTix.Resources;
using DorraTix.UI.Cashless;
using DorraTix.WS.Cashless.Certificates;

public partial class CreateCertificateWindow
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private ComboBox? certificateSelector;

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private Grid? CertificateAmountEntry;

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private TextBox? amountTextBox;

    public CertificateType? CertificateType { get; private set; }

    public ushort? CertificateAmount { get; private set; }

    public string? RawCertificateAmount { get; private set; }

    /// <summary>
    /// New instances are built on each enumeration, because the iterator runs afresh every time.
    /// </summary>
    public static IEnumerable<CertificateType> GetCertificateVariants()
    {
        yield return new CertificateType
        {
            readableValue = CertificateStrings.CertificateVariantFixed,
            CustomValueAllowed = false
        };

        yield return new CertificateType
        {
            readableValue = CertificateStrings.CertificateVariantDesigned,
            DefaultValue = 20000
        };
    }

    private void OkButtonOnClick(object? sender, RoutedEventArgs e)
    {
        // A missing selection, or a selected item that is not a CertificateType, leaves the
        // property null and keeps the dialog open.
        CertificateType = certificateSelector?.SelectedItem as CertificateType;

        if (CertificateType is null)
        {
            MessageDialog.Show(CertificateStrings.SelectCertificateTypeDialogTitle,
                               CertificateStrings.SelectCertificateTypeDialogText);
            return;
        }

        RawCertificateAmount = amountTextBox is null ? null : amountTextBox.Text;
        // A failed parse leaves v at 0, so text such as 70000 or abc gives an amount of 0 rather
        // than null, while RawCertificateAmount keeps the typed text.
        UInt16.TryParse(amountTextBox.Text, out var v);
        CertificateAmount = v;
        DialogResult = true;
        Close();
    }

    private void CancelButtonOnClick(object? sender, RoutedEventArgs e)
    {
        DialogResult = false;
        Close();
    }
}
