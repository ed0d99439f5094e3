/*
 * Bit flags, one bit each from 1 up to 1 << 14, so restrictions combine with |, and None (0) means
 * no restriction. Paired values such as Free and NotFree are separate bits, so both may be set.
 */
using System;

namespace NorveVia.Kis.BL.Contracts.Account.Attributes
{
    /// <summary>
    /// Перечисление всех возможных рестрикций лицензии
    /// </summary>
    [Flags]
    public enum LicenseRestriction
    {
        None = 0,
        Owner = 1 << 0,
        Subaccount = 1 << 1,
        WithProviderURL = 1 << 2,
        WithoutProviderURL = 1 << 3,
        LongTermTrial = 1 << 4,
        DefaultTermTrial = 1 << 5,
        ShortTermTrial = 1 << 6,
        ConnectedToKpc = 1 << 7,
        Free = 1 << 8,
        NotFree = 1 << 9,
        WithReservedCode = 1 << 10,
        WithoutReservedCode = 1 << 11,
        ReservedCodeActivationAllowed = 1 << 12,
        NotXsp = 1 << 13,
        NotKsos = 1 << 14
    }
}
