/*
 * Checks every string property that has a MaxLengthAttribute on the member's runtime type. It adds
 * one message for each property longer than its limit. CanValidate accepts every member.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syvetix.Sync.DataStructures;
using Syvetix.Sync.DataStructures.Attributes;

namespace Syvetix.Sync.Validators
{
    public class MaxLengthValidator : ISyncCollectionMemberValidator
    {
        public bool Valid(SyncCollectionMember member, out string[] errors)
        {
            var errorList = new List<string>();

            var properties = ReflectionCache.GetProperties(member.GetType());
            var toValidate =
                from p in properties
                where p.PropertyType == typeof(string)
                || (p.PropertyType != null && p.PropertyType == typeof(string))
                let attr = p.GetCustomAttribute<MaxLengthAttribute>()
                where attr != null
                select new { Property = p, MaxLengthAttribute = attr };

            foreach (var property in toValidate)
            {
                int length = property.MaxLengthAttribute.MaxLength;
                string value = (string)property.Property.GetValue(member);
                // Null counts as length 0, so it never fails. Example: MaxLength 10 with a
                // 12-character value adds an error.
                if ((value ?? "").Length > length)
                {

                    // The message includes the full offending value but not the property name.
                    errorList.Add(SmartFormat.Smart.Format("Length exceeded max length of {MaxLength}. Value: {PropertyValue}", new { MaxLength = length, PropertyValue = value }));
                }
            }
            errors = errorList.ToArray();
            return errors.Length == 0;
        }

        public bool CanValidate(SyncCollectionMember instance)
        {
            return true;
        }
    }
}
