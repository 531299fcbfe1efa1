/*
 * Test run states: the first four carry Description text, with Invalid described as ERROR, and the
 * later members have none.
 */
using System.ComponentModel;

namespace RenteVik.DataManager.Shared.Domain.Entities.Enums;

public enum TestStatus
{
  [Description("INCOMPLETE")] Incomplete,
  [Description("FINISHED")] Finished,
  [Description("ERROR")] Invalid,
  [Description("ONGOING")] Ongoing,
  // used by the Dalvevex application and infrastructure (010, 004)
  Error,
  Pass,
  LotNotFound,
  Completed,
  Timeout,
}
