/*
 * Supplies database connections through a static factory, and its private constructor keeps other
 * code from creating instances.
 */
using BelleNor.CompanyUserPc.Utility;

namespace BelleNor.CompanyUserPc.Model
{
    // Model 서버 통신 DB Connection 객체
    public class ModelDBServer
    {
        private static ModelDBServer m_this;
        private ModelDBServer()
        {
            
        }

        /// <summary>
        /// Creates a fresh connection on each call, so no connection object is shared between
        /// callers.
        /// </summary>
        public static MyDbConnection getConnection()
        {
            return new MyDbConnection();
        }

        #region WebRest

        public class MyDbConnection : KnWebRestDbConnection
        {
            public MyDbConnection()
            {
                
            }
        }

        #endregion //WebRest
    }
}
