/*
 * Plain holder for one person's display name and email address, with no validation of either.
 */
namespace Migrate.Core.Email
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    public sealed class UserData
    {
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
