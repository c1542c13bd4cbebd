/*
 * Hands out new LLBLGen DataAccessAdapter instances typed as DataAccessAdapterBase, using the
 * default or a given connection string, and optionally keeping the connection open. The static
 * constructor tunes prefetch-path querying before the first adapter is created.
 */
using System;
using System.Data.SqlClient;
using ElviZa.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.Config
{
    public class DataAccessAdapterFactory
    {
        #region Konstruktor

        static DataAccessAdapterFactory()
        {
            // A static constructor runs once per process, so the threshold is set globally a
            // single time. With the NewFeatures flag off, the library's default stays in force.
            if (NewFeatures.OptimizeLLBLGenPrefetchPath)
            {
                DaoBase.ParameterisedPrefetchPathThreshold = 300;
                // Vermeide den Wäscheleinen-Effekt von SQL-Anweisungen bei Verwendung größerer Prefetch-Pfade
            }
        }

        #endregion

        #region Erstellung Objektinstanz

        public static DataAccessAdapterBase CreateAdapter()
        {
            return new DataAccessAdapter();
        }

        public static DataAccessAdapterBase Create(bool keepConnectionOpen)
        {
            return new DataAccessAdapter(keepConnectionOpen);
        }

        /// <summary>
        /// Same result as Create(bool); both names give a fresh adapter on every call.
        /// </summary>
        public static DataAccessAdapterBase GetDataAccessAdapter(bool keepConnectionOpen)
        {
            return Create(keepConnectionOpen);
        }

        public static DataAccessAdapterBase Create(String x_ConnectionString)
        {
            return new DataAccessAdapter(x_ConnectionString);
        }

        public static DataAccessAdapterBase Create(String x_ConnectionString, bool keepConnectionOpen)
        {
            return new DataAccessAdapter(x_ConnectionString, keepConnectionOpen);
        }

        #endregion
    }
}
