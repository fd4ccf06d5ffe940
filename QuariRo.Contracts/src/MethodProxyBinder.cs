using System;
using System.Reflection.Emit;
using System.Reflection;
using A;


namespace QuariRo.Contracts
{
    /// <summary>
    /// Fills every static non-public field of a type with a delegate that calls one method, which
    /// is found by its metadata token.
    /// </summary>
    internal sealed class MethodProxyBinder
    {
        private static readonly ModuleHandle module;
        static MethodProxyBinder()
        {
            if (Type.GetTypeFromHandle(IBU.S()) != null)
            {
                MethodProxyBinder.module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
        public MethodProxyBinder()
        {
        }
        public static void Bind(int typeToken, int methodToken, int ownerToken)
        {
            Type type;
            MethodInfo methodInfo;
            object obj;
            try
            {
                type = Type.GetTypeFromHandle(MethodProxyBinder.module.ResolveTypeHandle(typeToken));
                // 0xFFFFFF means the method has no generic owner type, so it is resolved without a
                // declaring type handle.
                if (ownerToken == 16777215)
                {
                    obj = MethodBase.GetMethodFromHandle(MethodProxyBinder.module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    obj = MethodBase.GetMethodFromHandle(MethodProxyBinder.module.ResolveMethodHandle(methodToken), MethodProxyBinder.module.ResolveTypeHandle(ownerToken));
                }
                methodInfo = GBU.S(obj);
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
                    Delegate value;
                    if (methodInfo.IsStatic)
                    {
                        value = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                    }
                    else
                    {
                        ParameterInfo[] parameters = methodInfo.GetParameters();
                        int num2 = (int)LBU.S(parameters) + 1;
                        Type[] types = EBU.S(num2);
                        // An instance method needs its target as argument 0: a by-ref for a value
                        // type, or the type from NBU.S() otherwise.
                        if (methodInfo.DeclaringType.IsValueType)
                        {
                            types[0] = methodInfo.DeclaringType.MakeByRefType();
                        }
                        else
                        {
                            types[0] = Type.GetTypeFromHandle(NBU.S());
                        }
                        for (int i = 1; i < num2; i++)
                        {
                            types[i] = parameters[i - 1].ParameterType;
                        }
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, methodInfo.ReturnType, types, type, true);
                        ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        iLGenerator.Emit(OpCodes.Ldarg_0);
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
                        // Past the first four arguments there is no short ldarg opcode, so Ldarg_S
                        // is used. Its byte operand limits this to 255 arguments.
                        if (num2 > 4)
                        {
                            int j = 4;
                            while (j < num2)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, (byte)j);
                                j++;
                            }
                        }
                        // A field marked FamilyOrAssembly is used as a flag to choose a virtual
                        // call.
                        iLGenerator.Emit(fieldInfo.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodInfo);
                        iLGenerator.Emit(OpCodes.Ret);
                        value = dynamicMethod.CreateDelegate(type);
                    }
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
