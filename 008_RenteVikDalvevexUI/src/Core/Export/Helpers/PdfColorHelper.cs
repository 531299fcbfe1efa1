/*
 * Maps a test interpretation to its PDF color.
 */
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using RenteVik.Dalvevex.UI.Core.Export.Constants;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Core.Export.Helpers;

public static class PdfColorHelper
{
    /// <summary>
    /// Accepted, AcceptedWarning and NotAccepted each have a foreground and background color,
    /// chosen by isForeground. A null or any other value gives transparent.
    /// </summary>
    public static Color GetInterpretationColor(TestInterpretation? interpretation, bool isForeground)
    {
        return interpretation switch
        {
            TestInterpretation.Accepted => isForeground ? PdfColors.AcceptedForegroundColor : PdfColors.AcceptedBackgroundColor,
            TestInterpretation.AcceptedWarning => isForeground ? PdfColors.WarningForegroundColor : PdfColors.WarningBackgroundColor,
            TestInterpretation.NotAccepted => isForeground ? PdfColors.RejectedForegroundColor : PdfColors.RejectedBackgroundColor,
            _ => Colors.Transparent
        };
    }
}
