/*
 * Exposes DragonBones.ImageDisplayData to Lua through xLua: __Register installs a readable pivot,
 * a readable and writable texture, and a no-argument constructor on the class table. Each callback
 * looks up the ObjectTranslator for the calling Lua state, takes the object from stack slot 1, and
 * turns any C# exception caught in its try block into a Lua error whose message starts with "c#
 * exception:".
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class DragonBonesImageDisplayDataWrap 
    {
        
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing counts 2 and 1 agree with the two getters (pivot, texture) and one
			// setter (texture) registered below; pivot has no setter, so Lua can read it but not
			// assign it.
			Utils.BeginObjectRegister(typeof(DragonBones.ImageDisplayData), L, translator, 0, 0, 2, 1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "pivot", _g_get_pivot);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "texture", _g_get_texture);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "texture", _s_set_texture);
            
			Utils.EndObjectRegister(typeof(DragonBones.ImageDisplayData), L, translator, null, null,
			    null, null, null);

		    // The 1 matches the single class-level entry registered next, UnderlyingSystemType,
		    // and __CreateInstance handles construction calls on the class table.
		    Utils.BeginClassRegister(typeof(DragonBones.ImageDisplayData), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.ImageDisplayData));
			
			
            
			Utils.EndClassRegister(typeof(DragonBones.ImageDisplayData), L, translator);
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack of exactly one value is accepted, so just the no-argument
                // constructor is exposed; any extra argument falls through to the
                // invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DragonBones.ImageDisplayData gen_ret = new DragonBones.ImageDisplayData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.ImageDisplayData constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_pivot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.ImageDisplayData gen_to_be_invoked = (DragonBones.ImageDisplayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.pivot);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that the one value pushed above is the result.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_texture(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.ImageDisplayData gen_to_be_invoked = (DragonBones.ImageDisplayData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.texture);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_texture(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    DragonBones.ImageDisplayData gen_to_be_invoked = (DragonBones.ImageDisplayData)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value and is converted with GetObject against
                // DragonBones.TextureData; the setter returns 0 because an assignment gives Lua no
                // result.
                gen_to_be_invoked.texture = (DragonBones.TextureData)translator.GetObject(L, 2, typeof(DragonBones.TextureData));
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
}
