/*
 * String constants shared across the project: a day-first 24-hour date-time format and three named
 * keys.
 */
namespace RenteVik.DataManager.Shared;

public static class SharedConstants
{
    public const string CytoquantDateFormat = "dd.MM.yyyy HH:mm";
    public const string BlackBrush = "BlackBrush";
    public const string FormWidth = "FormWidth";
    
    public const string H3FontStyle = "H3FontStyle";
}
