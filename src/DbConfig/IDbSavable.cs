using System.Linq;

namespace FensaLor.ValsaTra.DbConfig
{
    /// <summary>
    /// This interface is implemented by object that can be converted from / to object to database
    /// 
    /// The T represents the object to SQL object
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IDbSavable<T>
    {
        /// <summary>
        /// From CLASS to Database
        /// </summary>
        /// <param name="obj"></param>
        void ToDatabase(T obj);
        /// <summary>
        /// From database to CLASS
        /// </summary>
        /// <returns></returns>
        T LoadObj();

    }
}
