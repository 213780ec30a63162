/*
 * Builds a filled copy of a routing matching-criteria template for an object of any type. The
 * stream-type name and value are copied across. Each multiple-criteria entry becomes a new entry
 * whose criteria carry what FindAllPropertyValueNameSetByPropertyNameSetAndParentType returns for
 * the object. Criteria with no name set, or with no result, are dropped.
 */
using System.Collections.Generic;
using System.Linq;
using FensaLor.ValsaTra.Configuration;
using FensaLor.Common;
using FensaLor.ValsaTra;

public static class CDRoutingMatchingCriteriaExtension
{
    public static CDRoutingMatchingCriteria FillRoutingMatchingCriteria<T>(this T objRef, 
        CDRoutingMatchingCriteria routingMatchingCriteriaRef)
    {
        // A null template yields null rather than an empty criteria object.
        if (routingMatchingCriteriaRef == null)
        {
            return null;
        }

        var resultCriteria = new CDRoutingMatchingCriteria()
        {
            StreamTypeMatchingCriteriaName = routingMatchingCriteriaRef.StreamTypeMatchingCriteriaName,
            StreamTypeMatchingCriteria = routingMatchingCriteriaRef.StreamTypeMatchingCriteria
        };

        // With no multiple set, the result's MultipleMatchingCriteriaSet is left as the
        // constructor sets it.
        if (routingMatchingCriteriaRef.MultipleMatchingCriteriaSet != null)
        {
            List<CDMultipleMatchingCriteria> multipleMatchingCriteriaSetRef = 
                new List<CDMultipleMatchingCriteria>();

            foreach (var multipleCriteriaRef in routingMatchingCriteriaRef.MultipleMatchingCriteriaSet)
            {
                // The anonymous pair lets the lookup run once per criterion and be used both in
                // the null filter and in the projection. Example: criterion A has names, B has
                // null names and C's lookup returns null, so the list holds only A's filled
                // values. Each entry's MatchingCriteriaSet must be non-null, because Where throws
                // ArgumentNullException on null.
                var matchingCriteriaSetFilled = 
                    multipleCriteriaRef.MatchingCriteriaSet
                    .Where(matchingCriteria => matchingCriteria.PropertyValueNameSet != null)
                    .Select(matchingCriteria => 
                        new
                        {
                            matchingCriteria,
                            propertyValueNameSetFilled =
                                objRef.FindAllPropertyValueNameSetByPropertyNameSetAndParentType<T>(
                                matchingCriteria.PropertyValueNameSet.ToArray(),
                                matchingCriteria.ROMC_ParentType)
                        })
                    .Where(a => a.propertyValueNameSetFilled != null)
                    .Select(a => new CDMatchingCriteria()
                   {
                       PropertyValueNameSet = a.propertyValueNameSetFilled.ToList(),
                       ROMC_ParentType = a.matchingCriteria.ROMC_ParentType
                   }).ToList();

                // The filled criteria go into a new entry, so the caller's template is left as it
                // was; the entry keeps the routing input and output it belongs to.
                multipleMatchingCriteriaSetRef.Add(new CDMultipleMatchingCriteria()
                {
                    ROMM_ROIR = multipleCriteriaRef.ROMM_ROIR,
                    ROMM_ROOR = multipleCriteriaRef.ROMM_ROOR,
                    MatchingCriteriaSet = matchingCriteriaSetFilled
                });
            }
            resultCriteria.MultipleMatchingCriteriaSet = multipleMatchingCriteriaSetRef;
        }

        return resultCriteria;
    }
}
