/*
 * Holds an operator's id, name, PIN and modification time for editing, with live text telling how
 * many characters or digits remain, and takes per-property validation from ErrorNotifyingBase.
 * Each setter raises a change only when the value differs, so setting the same value again neither
 * notifies nor re-validates.
 */
using System.Windows.Markup;

using RenteVik.Cytoquant.Application.Models;
using RenteVik.Cytoquant.Domain.Entities.Operators;

using FluentValidation;

using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Models.Operators
{
    public class OperatorViewModel : ErrorNotifyingBase<OperatorViewModel>, IOperatorViewModel, IScopedDependency
    {
        public const int NumberOfDigits = 4;
        public const int NumberOfChars = 30;
        private Guid? _id;
        private string? _name;
        private string? _pin;
        private DateTime _modifiedOn;

        public Guid? Id
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    InvokePropertyChanged(nameof(Id));
                }

            }
        }

        public string? Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    // The instruction text is announced before Name, so a view bound to it
                    // refreshes on every Name edit.
                    InvokePropertyChanged(nameof(NameInstructions));
                    InvokePropertyChanged(nameof(Name));
                }

            }
        }


        [DependsOn(nameof(Name))]
        public string NameInstructions => GetNameInstructions();

        public string? Pin
        {
            get => _pin;
            set
            {
                if (_pin != value)
                {
                    _pin = value;
                    InvokePropertyChanged(nameof(PinInstructions));
                    InvokePropertyChanged(nameof(Pin));
                }

            }
        }


        [DependsOn(nameof(Pin))]
        public string PinInstructions => GetPinInstructions();

        public DateTime ModifiedOn
        {
            get => _modifiedOn;
            set
            {
                if (_modifiedOn != value)
                {
                    _modifiedOn = value;
                    InvokePropertyChanged(nameof(ModifiedOn));
                }
            }
        }

        public OperatorViewModel(IValidator<OperatorViewModel> validator) : base(validator)
        {
        }

        /// <summary>
        /// These assignments raise PropertyChanged, but no validation runs yet because monitoring
        /// starts only with StartMonitoringChanges.
        /// </summary>
        public OperatorViewModel(Operator op, IValidator<OperatorViewModel> validator) : base(validator)
        {
            Id = op.Id;
            Name = op.Name;
            Pin = op.Pin;
            ModifiedOn = op.ModifiedOn;
        }

        private string GetNameInstructions()
        {
            // Counts what is left of the 30-character limit: a 4-character name gives 26, a null
            // or empty name gives 30, and a name longer than 30 gives a negative number.
            var num = string.IsNullOrEmpty(Name) ? NumberOfChars : NumberOfChars - Name.Length;
            return string.Format(Properties.Resources.Operator_Edit_Name_Instruction, num);
        }

        private string GetPinInstructions()
        {
            // Same scheme for the 4-digit PIN, so "12" gives 2 digits left.
            var numDigits = string.IsNullOrEmpty(Pin) ? NumberOfDigits : NumberOfDigits - Pin.Length;
            return string.Format(Properties.Resources.Operator_Edit_Pin_Instruction, numDigits);
        }

        public static string GenerateCsvFileName()
        {
            // Local time as year-month-day_hour-minute-second followed by
            // _CytoQuant_Operators_Export.csv, so exports made in different seconds get different
            // names.
            return string.Format("{0:yyyy-MM-dd_HH-mm-ss}_{1}_{2}.{3}", DateTime.Now, "CytoQuant_Operators", "Export", "csv");
        }
    }
}
