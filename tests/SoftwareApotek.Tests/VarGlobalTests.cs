/*
 * Checks the month-bound helpers and the rounding helper with fixed dates and amounts.
 */
using System;
using SoftwareApotek.Class;
using Xunit;

public class VarGlobalTests
{
    [Fact]
    public void AwalAkhirGiveTheMonthAndPembulatanRoundsToFifty()
    {
        Assert.Equal(new DateTime(2024, 2, 1), VarGlobal.Awal(new DateTime(2024, 2, 15, 10, 30, 0)));
        // Akhir gives the last day of the month, the 29th in leap-year February 2024.
        Assert.Equal(new DateTime(2024, 2, 29), VarGlobal.Akhir(new DateTime(2024, 2, 15)));
        // Amounts round to the nearest 50 with halves going up: 1224 → 1200 and 1225 → 1250.
        Assert.Equal(1200m, VarGlobal.Pembulatan(1224m));
        Assert.Equal(1250m, VarGlobal.Pembulatan(1225m));
    }
}
