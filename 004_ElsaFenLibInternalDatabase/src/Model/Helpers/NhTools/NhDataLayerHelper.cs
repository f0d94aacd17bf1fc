/*
 * Forces an NHibernate entity or lazy proxy to load and returns the real object behind any proxy.
 * A null argument throws NullReferenceException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using NHibernate;
using NHibernate.Proxy;

namespace ElsaFen.LibInternal.Database.Model.Helpers.NhTools
{

	public class NhDataLayerHelper : INhDataLayerHelper
	{
		public T InitializeAndUnproxy<T>(T entity) where T : class
		{
			if (entity == null)
			{
				throw new NullReferenceException("Entity passed for initialization is null");
			}
			NHibernateUtil.Initialize(entity);
			if (entity is INHibernateProxy proxy)
			{
				entity = (T)proxy.HibernateLazyInitializer.GetImplementation();
			}
			return entity;
		}

	}
}
