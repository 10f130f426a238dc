/*
 * Attribute holding a tenant key string, stored as given and read back through TenantKey.
 */
using System;

namespace BelleNor.CompanyUserPc.Attributes
{
    public class ApplicationTenantKeyAttribute : Attribute
    {
        public string TenantKey { get; }

        public ApplicationTenantKeyAttribute(string tenantKey)
        {
            TenantKey = tenantKey;
        }
    }
}
