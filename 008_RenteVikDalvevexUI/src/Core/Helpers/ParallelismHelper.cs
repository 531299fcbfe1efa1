using System;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public static class ParallelismHelper
{
    /// <summary>
    /// Half the logical processors, at least one: 8 gives 4, and 1 gives 1.
    /// </summary>
    public static int GetProcessorCount()
    {
        var processorCount = Environment.ProcessorCount / 2;

        return Math.Max(processorCount, 1);
    }

}
