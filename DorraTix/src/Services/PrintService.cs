/*
 * Prints a PDF at a URI: the mobile cash-desk role opens the URI through the navigator, and every
 * other role shows a PrintingDialog for it.
 */
using System;
using Syvador.Silverlight.Core;
using Syvador.Silverlight.Core.Model;
using Syvador.Silverlight.Core.Services;

namespace DorraTix.Services;

public static class PrintService
{
    public static void PrintPDF(Uri uri)
    {
        if(Data.Instance.РольПользователя == РольПользователя.КассаМобильная)
        {
            try
            {
                Syvador.Silverlight.Core.Navigator.OpenUrl(uri);
            }
            catch(Exception ex)
            {
                // A failure to open the URI is only written to the console, so the caller gets no
                // error.
                Console.WriteLine(ex.ToString());
            }
        }
        else
        {
            var pd = new UI.PrintingDialog { UriToPrint = uri };
            pd.Show();
        }
    }
}
