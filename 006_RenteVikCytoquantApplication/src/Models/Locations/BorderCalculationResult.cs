/*
 * Carries three area border values with an error value and picks between two error values by a
 * boolean condition.
 */
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Models.Locations
{
    public class BorderCalculationResult
    {
        public BorderCalculationResult(double greyAreaBorder, double greenAreaBorder, double yellowAreaBorder,
            BorderError error)
        {
            GreyAreaBorder = greyAreaBorder;
            GreenAreaBorder = greenAreaBorder;
            YellowAreaBorder = yellowAreaBorder;
            Error = error;
        }

        public double GreyAreaBorder { get; set; }
        public double GreenAreaBorder { get; set; }
        public double YellowAreaBorder { get; set; }
        public BorderError Error { get; set; }

        /// <summary>
        /// The three borders pass through unchanged and default to 1.0; only Error depends on the
        /// condition, taking borderError when it is true and defaultBorderError otherwise.
        /// </summary>
        public static BorderCalculationResult GetBorder(bool isCoditionTrue,
            BorderError borderError, BorderError defaultBorderError,
            double greyAreaBorder = 1.0, double greenAreaBorder = 1.0, double yellowAreaBorder = 1.0)
        {
            return isCoditionTrue
                ? new BorderCalculationResult(greyAreaBorder, greenAreaBorder, yellowAreaBorder, borderError)
                : new BorderCalculationResult(greyAreaBorder, greenAreaBorder, yellowAreaBorder, defaultBorderError);
        }
    }
}
