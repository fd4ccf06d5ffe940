using System;
using System.Reflection.Emit;
using System.Reflection;
using A;


namespace QuariRo.Contracts
{
    /// <summary>
    /// Like MethodProxyBinder, but each delegate wraps newobj, so calling it builds a new instance
    /// of the constructor's type.
    /// </summary>
    internal sealed class ConstructorProxyBinder
    {
        private static readonly ModuleHandle module;
        static ConstructorProxyBinder()
        {
            if (Type.GetTypeFromHandle(IBU.S()) != null)
            {
                ConstructorProxyBinder.module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
        public ConstructorProxyBinder()
        {
        }
        public static void Bind(int typeToken, int methodToken, int ownerToken)
        {
            Type type;
            ConstructorInfo constructorInfo;
            object obj;
            try
            {
                type = Type.GetTypeFromHandle(ConstructorProxyBinder.module.ResolveTypeHandle(typeToken));
                if (ownerToken == 16777215)
                {
                    obj = MethodBase.GetMethodFromHandle(ConstructorProxyBinder.module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    obj = MethodBase.GetMethodFromHandle(ConstructorProxyBinder.module.ResolveMethodHandle(methodToken), ConstructorProxyBinder.module.ResolveTypeHandle(ownerToken));
                }
                constructorInfo = ABU.S(obj);
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] array = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            int num = 0;
            while (num < (int)ZBU.S(array))
            {
                FieldInfo fieldInfo = array[num];

                try
                {
                    ParameterInfo[] parameters = constructorInfo.GetParameters();
                    int num2 = (int)LBU.S(parameters);
                    Type[] array2 = EBU.S(num2);
                    for (int i = 0; i < num2; i++)
                    {
                        array2[i] = parameters[i].ParameterType;
                    }
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructorInfo.DeclaringType, array2, type, true);
                    ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                    // A constructor has no target argument, so the arguments are exactly its
                    // parameters; with none, only newobj is emitted.
                    if (num2 > 0)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_0);
                    }
                    if (num2 > 1)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_1);
                    }
                    if (num2 > 2)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_2);
                    }
                    if (num2 > 3)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_3);
                    }
                    if (num2 > 4)
                    {
                        int j = 4;
                        while (j < num2)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_S, (byte)j);
                            j++;
                        }
                    }
                    iLGenerator.Emit(OpCodes.Newobj, constructorInfo);
                    iLGenerator.Emit(OpCodes.Ret);
                    Delegate value = dynamicMethod.CreateDelegate(type);
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                num++;
            }
        }
    }
}
