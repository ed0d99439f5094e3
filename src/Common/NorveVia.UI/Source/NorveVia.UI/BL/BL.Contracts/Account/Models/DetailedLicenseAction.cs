/*
 * Describes one action offered for a license state: its type, its category and whether it is
 * primary. Instances come from the CreateAction overloads, which fill in a missing category from a
 * static type-to-category map and then call the constructor, where IsPrimaryAction is derived from
 * the category. The attribute overload turns DetailedLicenseActionAttribute values into actions.
 * The static properties are shortcuts that build a fresh instance on every access, and every path
 * writes debug traces.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UI.Core.Log;
    using UI.Framework.Log;

    using Attributes;

    public class DetailedLicenseAction : SerializableModel
    {
        /// <summary>
        /// Default category for each action type, used only when no explicit category is given.
        /// Most types map to None; Buy, Renew and ChangeTier map to Purchase, ResumeSubscription to
        /// itself, the two update types to Update and ShowSupport to Question. A type missing here
        /// makes the single-argument CreateAction throw, so a new action type needs an entry.
        /// </summary>
        private static Dictionary<DetailedLicenseActionType, DetailedLicenseActionCategory>
            _actionToCategoryMap =
                new Dictionary<DetailedLicenseActionType, DetailedLicenseActionCategory>
                {
                    { DetailedLicenseActionType.AddReservedCode, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ShowProviderSite, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ActivateFreeCode, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.RenewFreeLicense, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ReplaceActivationCode, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.Reactivate, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ActivateReservedCode, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.TryToActivateReservedCodeAgain, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.DeleteReservedCode, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ShowMyDaldario, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.EditPaymentDetails, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ChooseLicense, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ResumeSubscription, DetailedLicenseActionCategory.ResumeSubscription },
                    { DetailedLicenseActionType.DeleteActiveLicense, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.Buy, DetailedLicenseActionCategory.Purchase },
                    { DetailedLicenseActionType.Renew, DetailedLicenseActionCategory.Purchase },
                    { DetailedLicenseActionType.ChangeTier, DetailedLicenseActionCategory.Purchase },
                    { DetailedLicenseActionType.UpdateBlackList, DetailedLicenseActionCategory.Update },
                    { DetailedLicenseActionType.UpdateBases, DetailedLicenseActionCategory.Update },
                    { DetailedLicenseActionType.ShowSupport, DetailedLicenseActionCategory.Question },
                    { DetailedLicenseActionType.GotoDetails, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.UpdateLicense, DetailedLicenseActionCategory.None },
                    { DetailedLicenseActionType.ReplaceLicense, DetailedLicenseActionCategory.None },
                };

        /// <summary>
        /// Shared tracer for the license state provider component; the constructor and every
        /// factory call write debug lines through it.
        /// </summary>
        private static readonly ComponentTracer Trace =
            ComponentTracer.Get(CoreTraceComponents.DetailedLicenseStateProvider);

        /// <summary>
        /// Takes the category as given without consulting the map, so a caller can pair any type
        /// with any category.
        /// </summary>
        public DetailedLicenseAction(DetailedLicenseActionType type, DetailedLicenseActionCategory category)
        {
            Type = type;
            Category = category;

            // Only the Purchase and ResumeSubscription categories make an action primary; e.g. Buy
            // gets Purchase from the map and is primary, while ShowSupport gets Question and is
            // not. The flag cannot change later because Category has no setter.
            IsPrimaryAction = Category == DetailedLicenseActionCategory.Purchase || Category == DetailedLicenseActionCategory.ResumeSubscription;

            Trace.TraceDebug($"Construction {nameof(DetailedLicenseAction)}, isPrimaryAction: {IsPrimaryAction}");
        }

        public DetailedLicenseActionType Type { get; }

        public DetailedLicenseActionCategory Category { get; }

        public bool IsPrimaryAction { get; }

        /// <summary>
        /// Looks up the category in the map and delegates to the two-argument overload. An unknown
        /// type throws InvalidEnumArgumentException, and its message lists every known type name,
        /// which makes a missing map entry easy to spot.
        /// </summary>
        public static DetailedLicenseAction CreateAction(DetailedLicenseActionType type)
        {
            Trace.TraceDebug($"Construction {nameof(DetailedLicenseAction)}, type: {type}");

            if (!_actionToCategoryMap.ContainsKey(type))
            {
                throw new System.ComponentModel.InvalidEnumArgumentException(
                    $"Unknown detailed license action type: {type}. " +
                    $"Known types: {string.Join(", ", _actionToCategoryMap.Keys.Select(x => x.ToString()))}");
            }

            var category = _actionToCategoryMap[type];

            Trace.TraceDebug($"Found {category} category for type {type}");

            return CreateAction(type, category);
        }

        /// <summary>
        /// Explicit-category path; it only adds a trace line before calling the constructor.
        /// </summary>
        public static DetailedLicenseAction CreateAction(DetailedLicenseActionType type, DetailedLicenseActionCategory category)
        {
            Trace.TraceDebug($"Construction {nameof(DetailedLicenseAction)}, type: {type}, category: {category}");
            return new DetailedLicenseAction(type, category);
        }

        /// <summary>
        /// A Category set on the attribute overrides the map; without one, e.g. Buy, the map
        /// supplies Purchase. A null attribute throws NullReferenceException on the first property
        /// read.
        /// </summary>
        public static DetailedLicenseAction CreateAction(DetailedLicenseActionAttribute action)
        {
            if (action.Category != null)
            {
                return CreateAction(action.Type, action.Category.Value);
            }

            return CreateAction(action.Type);
        }

        /// <summary>
        /// Shortcut properties: each read runs CreateAction again and returns a new instance, so
        /// two reads never return the same reference and each read writes trace output.
        /// </summary>
        public static DetailedLicenseAction AddReservedCode => CreateAction(DetailedLicenseActionType.AddReservedCode);

        public static DetailedLicenseAction Renew => CreateAction(DetailedLicenseActionType.Renew);

        public static DetailedLicenseAction Buy => CreateAction(DetailedLicenseActionType.Buy);

        public static DetailedLicenseAction ShowSupport => CreateAction(DetailedLicenseActionType.ShowSupport);

        public static DetailedLicenseAction ShowProviderSite => CreateAction(DetailedLicenseActionType.ShowProviderSite);

        public static DetailedLicenseAction RenewFreeLicense => CreateAction(DetailedLicenseActionType.RenewFreeLicense);

        public static DetailedLicenseAction UpdateBlackList => CreateAction(DetailedLicenseActionType.UpdateBlackList);

        public static DetailedLicenseAction UpdateBases => CreateAction(DetailedLicenseActionType.UpdateBases);

        public static DetailedLicenseAction ActivateFreeCode => CreateAction(DetailedLicenseActionType.ActivateFreeCode);

        public static DetailedLicenseAction ReplaceActivationCode => CreateAction(DetailedLicenseActionType.ReplaceActivationCode);

        public static DetailedLicenseAction Reactivate => CreateAction(DetailedLicenseActionType.Reactivate);

        public static DetailedLicenseAction ActivateReservedCode => CreateAction(DetailedLicenseActionType.ActivateReservedCode);

        public static DetailedLicenseAction DeleteReservedCode => CreateAction(DetailedLicenseActionType.DeleteReservedCode);

        public static DetailedLicenseAction ShowMyDaldario => CreateAction(DetailedLicenseActionType.ShowMyDaldario);

        public static DetailedLicenseAction ChangeTier => CreateAction(DetailedLicenseActionType.ChangeTier);

        public static DetailedLicenseAction EditPaymentDetails => CreateAction(DetailedLicenseActionType.EditPaymentDetails);

        public static DetailedLicenseAction ChooseLicense => CreateAction(DetailedLicenseActionType.ChooseLicense);

        public static DetailedLicenseAction DeleteActiveLicense => CreateAction(DetailedLicenseActionType.DeleteActiveLicense);

        public static DetailedLicenseAction UpdateLicense => CreateAction(DetailedLicenseActionType.UpdateLicense);

        public static DetailedLicenseAction GotoDetails => CreateAction(DetailedLicenseActionType.GotoDetails);

        public static DetailedLicenseAction ReplaceLicense => CreateAction(DetailedLicenseActionType.ReplaceLicense);
    }
}
