/*
 * Refuses to construct a SqlUpdate whenever the shared static counter is above zero.
 */
using System;

namespace BRITEZA.SqlUpdate
{
    public partial class SqlUpdate
    {
        /// <summary>
        /// Starts at zero, so construction succeeds until something raises it.
        /// </summary>
        private static int instancecount;

        public SqlUpdate()
        {
            if (instancecount > 0)
            {
                throw new Exception("SqlUpdate只能实例化一次");
            }
        }
    }
}
