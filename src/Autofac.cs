/*
 * Builds one process-wide Autofac container when DependencyInjection is first touched, registering
 * each type in its assembly that carries RegisterAttribute under that attribute's key and service
 * type.
 */
namespace Autofac
{
	using System;
	using System.Reflection;

	public class RegisterAttribute( Type serviceType, object key ) : Attribute
	{
		public Type ServiceType => serviceType;
		public object Key => key;
	}

	public static class DependencyInjection
	{
		public static IContainer Container { get; }

		static DependencyInjection()
		{
			var builder = new ContainerBuilder();
			foreach( var type in typeof( DependencyInjection ).Assembly.GetTypes() )
			{
				if( type.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute register )
				{
					// Autofac's default lifetime applies, so each resolve builds a new instance.
					builder.RegisterType( type ).Keyed( register.Key, register.ServiceType );
				}
			}
			Container = builder.Build();
		}
	}
}
