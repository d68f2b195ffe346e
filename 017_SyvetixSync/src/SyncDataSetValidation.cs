/*
 * Walks a SyncDataSet tree depth-first by reflection and runs every validator on each member
 * reached. It collects one result for each member that has any error.
 * TraverseAndValidateProperties pushes a member before visiting its child members and
 * SyncCollection items, and pops it afterwards. Each result's ReferenceChain is therefore a
 * snapshot of that member's ancestors.
 */
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.Schema;
using Syvetix.Sync.Schema.Tables.Employees;
using Syvetix.Sync.Validators;
using log4net;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Syvetix.Sync
{
    public class SyncDataSetValidation
    {
        public static bool Validate(SyncDataSet data, ISyncCollectionMemberValidator[] validators, out List<DataSetMemberValidationResults> propertyErrors)
        {
            propertyErrors = TraverseAndValidateProperties(data, new Stack<object>(), validators);
            // True only when no member in the whole tree produced an error message.
            return (propertyErrors ?? new List<DataSetMemberValidationResults>()).Count == 0;
        }

        static List<DataSetMemberValidationResults> TraverseAndValidateProperties(SyncCollectionMember member, Stack<object> refChain, ISyncCollectionMemberValidator[] validators)
        {
            if (refChain == null)
            {
                refChain = new Stack<object>();
            }

            var retVal = new List<DataSetMemberValidationResults>();

            // Unset child properties arrive as null and add nothing.
            if (member == null)
            {
                return retVal;
            }

            // Reverse is applied first because the Stack constructor pushes in enumeration order.
            // This keeps the nearest parent on top of the copy. The root member's copy is empty.
            var localErrors = new DataSetMemberValidationResults()
            {
                Member = member,
                ReferenceChain = new Stack<object>(refChain.Reverse()),
                Errors = new string[] { }
            };

            var totalErrorSet = new List<string>();
            foreach (var v in validators)
            {
                string[] errors;
                if (!v.Valid(member, out errors))
                {
                    totalErrorSet.AddRange(errors);
                }
            }

            if (totalErrorSet.Count > 0)
            {
                localErrors.Errors = totalErrorSet.ToArray();
                retVal.Add(localErrors);
            }
            

            // Only properties typed exactly SyncCollection<> or typed as a strict subclass of
            // SyncCollectionMember are followed. A property declared as SyncCollectionMember
            // itself is not, because IsSubclassOf is false for the same type.
            refChain.Push(member);
            var properties = ReflectionCache.GetProperties(member.GetType());
            foreach (var property in properties)
            {
                if (property.PropertyType.IsGenericType &&
                    property.PropertyType.GetGenericTypeDefinition() == typeof(SyncCollection<>))
                {
                    var genericList = property.GetValue(member);
                    foreach (var item in (System.Collections.IEnumerable) genericList ?? new object[0])
                    {
                        retVal.AddRange(TraverseAndValidateProperties((SyncCollectionMember) item, refChain, validators));
                    }
                }
                else if (property.PropertyType.IsSubclassOf(typeof(SyncCollectionMember)))
                {
                    
                    var f = (SyncCollectionMember)property.GetValue(member);
                    retVal.AddRange(TraverseAndValidateProperties(f, refChain, validators));
                }
            }
            // Popping restores the chain so sibling properties see the same ancestors.
            refChain.Pop();

            return retVal;
        }
    }
}
