using System;
using System.Reflection.Emit;
using System.Reflection;
using A;


namespace QuariRo.Contracts
{
    /// <summary>
    /// For a value-type constructor, the delegate takes the struct by ref as argument 0 and returns
    /// nothing. The call then initializes the struct in place instead of allocating.
    /// </summary>
    internal sealed class ValueTypeConstructorProxyBinder
    {
        private static readonly ModuleHandle module;
        static ValueTypeConstructorProxyBinder()
        {
            if (Type.GetTypeFromHandle(IBU.S()) != null)
            {
                ValueTypeConstructorProxyBinder.module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
        public ValueTypeConstructorProxyBinder()
        {
        }
        public static void Bind(int typeToken, int methodToken, int ownerToken)
        {
            Type type;
            ConstructorInfo constructorInfo;
            object obj;
            try
            {
                type = Type.GetTypeFromHandle(ValueTypeConstructorProxyBinder.module.ResolveTypeHandle(typeToken));
                if (ownerToken == 16777215)
                {
                    obj = MethodBase.GetMethodFromHandle(ValueTypeConstructorProxyBinder.module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    obj = MethodBase.GetMethodFromHandle(ValueTypeConstructorProxyBinder.module.ResolveMethodHandle(methodToken), ValueTypeConstructorProxyBinder.module.ResolveTypeHandle(ownerToken));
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
                    int num2 = (int)LBU.S(parameters) + 1;
                    Type[] array2 = EBU.S(num2);
                    array2[0] = constructorInfo.DeclaringType.MakeByRefType();
                    for (int i = 1; i < num2; i++)
                    {
                        array2[i] = parameters[i - 1].ParameterType;
                    }
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, null, array2, type, true);
                    ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                    // num2 is always at least 1 here because of the by-ref argument, so argument 0
                    // is always loaded.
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
                    iLGenerator.Emit(OpCodes.Call, constructorInfo);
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
