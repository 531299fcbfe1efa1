/*
 * Carries a sequence of test reports as the payload of a CommunityToolkit value-changed message.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Messages;

public class TestReportsMessage : ValueChangedMessage<IEnumerable<TestReport>>
{
    public TestReportsMessage(IEnumerable<TestReport> testReports) : base(testReports) { }
}
