/*
 * Forces JIT preparation of methods ahead of use. PrecompileProject runs once and collects the
 * executing assembly plus, recursively, every referenced assembly without a public key token. It
 * removes duplicates and skips assemblies whose name contains unityengine or unityeditor. It then
 * calls RuntimeHelpers.PrepareMethod on each eligible declared method of every remaining type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection;
using UnityEngine;

public static class Precompiler 
{
	public static List<Assembly> m_Assemblies			= new List<Assembly>();
	public static bool m_Precompiled					= false;
	private static List<string> EXCEPTION_LIST;

	//---------------------------
	static Precompiler()
	{
		List<string> list	= new List<string>();
		list.Add("unityengine");
		list.Add("unityeditor");
		
		EXCEPTION_LIST		= list;
	}

	//---------------------------
	public static void PrecompileProject()
	{
		if (m_Precompiled)
		{
			return;
		}
		
		// The flag is set before any work, so a second call returns at once even if this one
		// throws.
		m_Precompiled		= true;
		
		m_Assemblies.Clear();

		// get all of the assemblies
		CollectAllAssemblies(Assembly.GetExecutingAssembly(), m_Assemblies);
		
		// An assembly reached through several references is added once per path, so duplicates are
		// removed here.
		m_Assemblies		= m_Assemblies.Distinct().ToList();
		
		StartPrecompiling(m_Assemblies);

		// free up memory
		m_Assemblies.Clear();
	}
	
	//---------------------------
	private static void CollectAllAssemblies(Assembly inAssembly, List<Assembly> inList)
	{
		if (inAssembly == null)
		{
			return;
		}
		
		AssemblyName[] refAsseblyNames	= inAssembly.GetReferencedAssemblies();
		foreach (var asseblyName in refAsseblyNames)
		{
			// we only need assemblies without public token i.e. built by us not by Unity or 3rd party
			if (asseblyName.GetPublicKeyToken().Length == 0)
			{
				CollectAllAssemblies(Assembly.Load(asseblyName), inList);
			}
		}
		
		// Added after its references, so dependencies come before the assemblies that use them.
		inList.Add(inAssembly);
	}
	
	//---------------------------
	private static void StartPrecompiling(List<Assembly> inList)
	{
		foreach (var asseblyInList in inList)
		{
			Assembly ass2	= asseblyInList;
			if (EXCEPTION_LIST.Find((string s) => ass2.FullName.ToLower().Contains(s)) != null)
			{
				continue;
			}
			
			PrecompileAssembly(ass2);
		}
	}
	
	//---------------------------
	private static void PrecompileAssembly(Assembly inAssembly)
	{
		Type[] allTypes		= inAssembly.GetTypes();
		foreach (var type in allTypes)
		{
			string typeCase	= type.FullName.ToLower();
			// Types whose lowercased full name contains "script" are skipped; this also covers
			// every "uscript" match.
			if (typeCase.Contains("uscript") || typeCase.Contains("script"))
			{
				continue;
			}
			
			// methods
			MethodInfo[] methods	= type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | 
				BindingFlags.Static | BindingFlags.Instance);
			foreach (var method in methods)
			{
				// Open generic, abstract and runtime-implemented methods have no concrete IL body
				// to prepare, so they are skipped.
				if (method.ContainsGenericParameters || method.IsAbstract ||
					(method.GetMethodImplementationFlags() & MethodImplAttributes.Runtime) != 0)
				{
					continue;
				}
				RuntimeHelpers.PrepareMethod(method.MethodHandle);
			}
		}
	}
}
