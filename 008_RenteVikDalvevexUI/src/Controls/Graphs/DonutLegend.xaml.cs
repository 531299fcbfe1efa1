/*
 * Turns a GraphLegendModel into the slices and texts of a donut chart and its legend. DonutLegend
 * owns a DonutLegendViewModel as its DataContext. Every change of the LegendModel dependency
 * property reruns GenerateLegendValues. That method copies the model's texts and flags into the
 * view model and rebuilds Values: one DonutValue per category, or a single gray "None" slice when
 * the legend is not to be shown. The view model's command sends the single test to MediatR to open
 * the acceptance-threshold editor.
 */
using CommunityToolkit.Mvvm.Input;
using CsvHelper;
using CsvHelper.Configuration;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Controls.Filters;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.Models.Charts;
using RenteVik.Dalvevex.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Data;
using ViewModelBase = Telerik.Windows.Controls.ViewModelBase;

namespace RenteVik.Dalvevex.UI.Controls.Graphs
{
    /// <summary>
    /// Holds the state the legend binds to. Each setter returns early on an equal value, so
    /// PropertyChanged is raised only on a real change.
    /// </summary>
    public class DonutLegendViewModel : ViewModelBase
    {
        private RadObservableCollection<DonutValue> values;
        public RadObservableCollection<DonutValue> Values
        {
            get => values;
            set
            {
                if (Equals(values, value))
                {
                    return;
                }

                values = value;
                RaisePropertyChanged(nameof(Values));
            }
        }

        private string boldText;
        public string BoldText
        {
            get => boldText;
            set
            {
                if (string.Equals(boldText, value))
                {
                    return;
                }

                boldText = value;
                RaisePropertyChanged(nameof(BoldText));
            }
        }

        private string normalText;
        public string NormalText
        {
            get => normalText;
            set
            {
                if (string.Equals(normalText, value))
                {
                    return;
                }

                normalText = value;
                RaisePropertyChanged(nameof(NormalText));
            }
        }

        private bool isShowInterpretationNotice;
        public bool IsShowInterpretationNotice
        {
            get => isShowInterpretationNotice;
            set
            {
                if (isShowInterpretationNotice == value)
                {
                    return;
                }

                isShowInterpretationNotice = value;
                RaisePropertyChanged(nameof(IsShowInterpretationNotice));
            }
        }

        private bool isShowSingleInterpretationNotice;
        public bool IsShowSingleInterpretationNotice
        {
            get => isShowSingleInterpretationNotice;
            set
            {
                if (isShowSingleInterpretationNotice == value)
                {
                    return;
                }

                isShowSingleInterpretationNotice = value;
                RaisePropertyChanged(nameof(IsShowSingleInterpretationNotice));
            }
        }

        private bool isShowThresholdButton;
        public bool IsShowThresholdButton
        {
            get => isShowThresholdButton;
            set
            {
                if (isShowThresholdButton == value)
                {
                    return;
                }

                isShowThresholdButton = value;
                RaisePropertyChanged(nameof(IsShowThresholdButton));
            }
        }

        private bool isShowLegend;
        public bool IsShowLegend
        {
            get => isShowLegend;
            set
            {
                if (isShowLegend == value)
                {
                    return;
                }

                isShowLegend = value;
                RaisePropertyChanged(nameof(IsShowLegend));
            }
        }

        /// <summary>
        /// Starts as a new Test, but the constructor's first GenerateLegendValues call sets it to
        /// null because LegendModel is still unset at that point.
        /// </summary>
        private Test test = new Test();
        public Test Test
        {
            get => test;
            set
            {
                if (Equals(test, value))
                {
                    return;
                }

                test = value;
                RaisePropertyChanged(nameof(Test));
            }
        }

        private AsyncRelayCommand enableThresholdCommand;
        public AsyncRelayCommand EnableThresholdCommand
        {
            get => enableThresholdCommand;
            set
            {
                if (Equals(enableThresholdCommand, value))
                {
                    return;
                }

                enableThresholdCommand = value;
                RaisePropertyChanged(nameof(EnableThresholdCommand));
            }
        }

        public DonutLegendViewModel()
        {
            EnableThresholdCommand = new AsyncRelayCommand(EnableThreshold);
        }

        /// <summary>
        /// Resolves IMediator from the app's service provider on each run and sends the current
        /// Test. When the model names no single test, Test is null and IsShowThresholdButton is
        /// false.
        /// </summary>
        private async Task EnableThreshold()
        {
            var mediatr = App.Services!.GetService(typeof(IMediator)) as IMediator;
            await mediatr!.Send(new ShowEditAcceptanceThresholdsRequest(Test));
        }
    }

    /// <summary>
    /// Interaction logic for DonutLegend.xaml
    /// </summary>
    public partial class DonutLegend : UserControl
    {

        public static readonly DependencyProperty LegendModelProperty = DependencyProperty.Register(
            nameof(LegendModel), typeof(GraphLegendModel), typeof(DonutLegend), new PropertyMetadata(OnLegendChangedCallBack));

        /// <summary>
        /// Runs on every new LegendModel value, including null, so the legend is rebuilt from
        /// scratch each time rather than patched.
        /// </summary>
        static void OnLegendChangedCallBack(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if(sender is DonutLegend s)
            {
                s.GenerateLegendValues();
            }
        }

        public GraphLegendModel LegendModel
        {
            get { return (GraphLegendModel)GetValue(LegendModelProperty); }
            set { SetValue(LegendModelProperty, value); }
        }

        public DonutLegend()
        {
            // DataContext must be set before GenerateLegendValues runs, because that method casts
            // it to the view model. LegendModel is null here, so this first pass sets the "-"
            // placeholder texts and clears the flags.
            DataContext = new DonutLegendViewModel();
            GenerateLegendValues();
            InitializeComponent();
        }

        public void GenerateLegendValues()
        {
            // Requires DataContext to still be the view model created in the constructor; any
            // other DataContext makes this cast throw InvalidCastException.
            var viewModel = (DonutLegendViewModel)DataContext;

            var values = new RadObservableCollection<DonutValue>();
            if(LegendModel == null)
            {
                viewModel.BoldText = "-";
                viewModel.NormalText = "";
                viewModel.IsShowInterpretationNotice = false;
                viewModel.IsShowSingleInterpretationNotice = false;
                viewModel.Test = null;
                viewModel.IsShowThresholdButton = false;
            }
            else
            {
                viewModel.BoldText = LegendModel.DonutPrimaryText;
                viewModel.NormalText = LegendModel.DonutSecondaryText;
                viewModel.IsShowInterpretationNotice = LegendModel.IsShowInterpretationNotice;
                // Reads the flag assigned on the line above, so the single-test notice shows only
                // when the general notice is on and the model names one test.
                viewModel.IsShowSingleInterpretationNotice = viewModel.IsShowInterpretationNotice && LegendModel.SingleTest is not null;
                viewModel.Test = LegendModel.SingleTest;
                viewModel.IsShowThresholdButton = LegendModel.SingleTest is not null;
            }

            // The else branch reads LegendModel.Categories, so it needs the helper to return false
            // whenever LegendModel is null.
            if (!DonutLegendHelper.ShouldDisplayLegend(LegendModel))
            {
                viewModel.IsShowLegend = false;
                // A value of 1 at 100 percent fills the whole ring with one gray slice.
                // FindResource throws if GradientGray is missing from the application resources.
                var noneObj = new DonutValue{
                    Name = "None", Details = "",
                    Value = 1,
                    Color = ((System.Windows.Media.Color)System.Windows.Application.Current.FindResource("GradientGray")).ToString(),
                    PercentageValue = 100,
                    DetailsVisibility = Visibility.Collapsed};
                
                values.Add(noneObj);
            } 
            else
            {
                // Example: categories valued 3 and 1 give a sum of 4. The first gets percent 75
                // and, when percentages are visible, the label "3 (75%)". The "0." format rounds
                // to a whole percent.
                var sum = LegendModel.Categories.Sum(x => x.Value);
                viewModel.IsShowLegend = true;
                
                foreach (var category in LegendModel.Categories)
                {
                    double percent = ((double)category.Value / sum) * 100.0;
                    string percentString;
                    // With a zero sum there is no share to show, so the label carries only the raw
                    // value.
                    if(sum == 0)
                    {
                        percentString = LegendModel.IsCategoryPercentageVisible ? $"{category.Value}" : "";
                    }
                    else
                    {
                        percentString = LegendModel.IsCategoryPercentageVisible ? $"{category.Value} ({percent:0.}%)" : "";
                    }
                    
                    var obj = new DonutValue
                    {
                        Name = category.LegendName,
                        Details = percentString,
                        Value = category.Value,
                        Color = category.Color,
                        PercentageValue = percent,
                        DetailsVisibility = LegendModel.IsCategoryDetailsVisible ? Visibility.Visible : Visibility.Collapsed
                    };
                    
                    values.Add(obj);
               }
            }
            // The collection is replaced as a whole rather than edited in place, so bindings see
            // one Values change per rebuild.
            viewModel.Values = values;
        }
    }
}
