/*
 * Turns imported operator rows into view models and saves them through the mediator.
 * GenerateOperatorViewModels rejects names repeated within the file, ignoring case.
 * SaveOperatorsAsync then validates each operator and sorts it as valid, as overwritable (its only
 * error has code "1000") or as invalid. Any invalid operator stops the import with its validation
 * messages. Overwritable operators are saved only if the user answers Yes in a confirmation
 * dialog. The overwritable list lives in a field that is reset at the start of each save.
 */
using FluentValidation;
using MediatR;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Validators.Operators;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using System.Collections.Generic;

namespace RenteVik.Cytoquant.UI.Core.Import.Operators;

public sealed class ImportHelper : IImportHelper, IScopedDependency
{
    private readonly IMediator _mediator;
    private readonly IOperatorNotRepeatedValidator _validator;
    
    private List<OperatorViewModel> _duplicateOperatorViewModels;
    
    public ImportHelper(IMediator mediator, IOperatorNotRepeatedValidator validator)
    {
        _mediator  = mediator;
        _validator = validator;
    }
    
    public async Task<string> SaveOperatorsAsync(ICollection<OperatorViewModel> operatorViewModels)
    {
        // Cleared on each call so operators from an earlier import are not offered again.
        _duplicateOperatorViewModels = [];
        
        List<OperatorViewModel> newOperatorViewModels = [];
        foreach (var ovm in operatorViewModels)
        {
            var validationResult = _validator.Validate(ovm);
            if(validationResult.IsValid)
            {
                newOperatorViewModels.Add(ovm);
            }
            else if (validationResult.Errors.Count == 1 && validationResult.Errors[0].ErrorCode == "1000")
            {
                _duplicateOperatorViewModels.Add(ovm);
            }
            else
            {
                // The first invalid operator ends the call at once, so nothing is saved, not even
                // the valid operators collected so far.
                return GetErrors(validationResult);
            }
        }
        
        if(_duplicateOperatorViewModels.Count > 0)
        {
            var operatorNames = string.Join(", ", _duplicateOperatorViewModels.Select(o => o.Name));

            var responseMessageResult = await _mediator.Send(new DialogRequest(string.Format(Localize.GetValue("OperatorsImport_OverwriteWarning"), operatorNames), Localize.GetValue("TestPlansImport_OverwriteWarning_Title"), Localize.GetValue("TestPlansImport_OverwriteWarning_OkButton"), Localize.GetValue("TestPlansImport_OverwriteWarning_CancelButton"), true));

            // Any answer other than Yes drops the overwritable operators but still saves the new
            // ones.
            if (responseMessageResult == System.Windows.MessageBoxResult.Yes)
            {
                newOperatorViewModels.AddRange(_duplicateOperatorViewModels);
            }
        }
        
        // Reached when the input is empty, or when every operator was overwritable and the dialog
        // was declined.
        if (newOperatorViewModels.Count == 0)
        {
            return "Nothing Imported";
        }

        await _mediator.Send(new SaveOperatorsRequest(newOperatorViewModels));
        return "Success";
    }

    private static string GetErrors(FluentValidation.Results.ValidationResult validationResult)
    {
        var errors = new List<string>();

        foreach (var error in validationResult.Errors)
        {
            // Skipping "1000" leaves only the other validation errors in the message.
            if (error.ErrorCode == "1000")
            {
                continue;
            }

            errors.Add(error.ErrorMessage ?? "");
        }

        // The format receives a newline as its first argument and the error messages, one per
        // line, as its second.
        return string.Format(Localize.GetValue("Import_Error_Validation"), "\n", string.Join("\n", errors));
    }

    public ICollection<OperatorViewModel> GenerateOperatorViewModels(IEnumerable<OperatorImportModel> records)
    {
        List<OperatorViewModel> operatorViewModels = [];
        using var enumerator = records.GetEnumerator();

        while (enumerator.MoveNext())
        {
            var item = enumerator.Current;
            // Each row is compared with all rows before it, so "abc" following "ABC" stops the
            // whole conversion.
            if (operatorViewModels.Any(r => r.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase)))
            {
                throw new InvalidOperationException(string.Format(Localize.GetValue("Operator_Import_Error_DuplicateName"), item.Name)); 
            }

            // Each view model gets its own new OperatorValidator; the PIN and modified time are
            // copied from the row unchanged.
            OperatorViewModel operatorViewModel = new(new OperatorValidator())
            {
                Name = item.Name,
                Pin = item.Pin,
                ModifiedOn = item.ModifiedOn
            };

            operatorViewModels.Add(operatorViewModel);
        }

        return operatorViewModels;
    }
}
