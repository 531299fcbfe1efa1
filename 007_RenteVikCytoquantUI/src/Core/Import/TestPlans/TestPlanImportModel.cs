/*
 * Holds a plan's name, locations text and modification time as settable properties.
 */
using System;
using System.Windows;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
	public class TestPlanImportModel
	{
		public string Name { get; set; }
		public string Locations { get; set; }
		public DateTime ModifiedOn { get; set; }
	}
}
