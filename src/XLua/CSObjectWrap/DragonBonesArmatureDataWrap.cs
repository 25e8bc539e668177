#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;

namespace XLua.CSObjectWrap
{
    using System;

    public class DragonBonesArmatureDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DragonBones.ArmatureData), L, translator, 0, 15, 21, 10, -1);
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortBones", _m_SortBones);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheFrames", _m_CacheFrames);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCacheFrame", _m_SetCacheFrame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCacheFrame", _m_GetCacheFrame);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddBone", _m_AddBone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSlot", _m_AddSlot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddConstraint", _m_AddConstraint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSkin", _m_AddSkin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddAnimation", _m_AddAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBone", _m_GetBone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSlot", _m_GetSlot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetConstraint", _m_GetConstraint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSkin", _m_GetSkin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMesh", _m_GetMesh);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetAnimation", _m_GetAnimation);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "frameRate", _g_get_frameRate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "cacheFrameRate", _g_get_cacheFrameRate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "scale", _g_get_scale);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "aabb", _g_get_aabb);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "animationNames", _g_get_animationNames);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sortedBones", _g_get_sortedBones);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sortedSlots", _g_get_sortedSlots);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "defaultActions", _g_get_defaultActions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "actions", _g_get_actions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bones", _g_get_bones);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slots", _g_get_slots);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "constraints", _g_get_constraints);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "skins", _g_get_skins);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "animations", _g_get_animations);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "defaultSkin", _g_get_defaultSkin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "defaultAnimation", _g_get_defaultAnimation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "canvas", _g_get_canvas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "userData", _g_get_userData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "parent", _g_get_parent);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "frameRate", _s_set_frameRate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "cacheFrameRate", _s_set_cacheFrameRate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "scale", _s_set_scale);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "name", _s_set_name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "defaultSkin", _s_set_defaultSkin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "defaultAnimation", _s_set_defaultAnimation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "canvas", _s_set_canvas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "userData", _s_set_userData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "parent", _s_set_parent);
            
			
			Utils.EndObjectRegister(typeof(DragonBones.ArmatureData), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(DragonBones.ArmatureData), L, __CreateInstance, 1, 0, 0);
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.ArmatureData));
			
		    Utils.EndClassRegister(typeof(DragonBones.ArmatureData), L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DragonBones.ArmatureData gen_ret = new DragonBones.ArmatureData();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.ArmatureData constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SortBones(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    gen_to_be_invoked.SortBones(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CacheFrames(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    uint frameRate = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.CacheFrames( frameRate );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetCacheFrame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.Matrix globalTransformMatrix = (DragonBones.Matrix)translator.GetObject(L, 2, typeof(DragonBones.Matrix));
                    DragonBones.Transform transform = (DragonBones.Transform)translator.GetObject(L, 3, typeof(DragonBones.Transform));
                    
                        int gen_ret = gen_to_be_invoked.SetCacheFrame( globalTransformMatrix, transform );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCacheFrame(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.Matrix globalTransformMatrix = (DragonBones.Matrix)translator.GetObject(L, 2, typeof(DragonBones.Matrix));
                    DragonBones.Transform transform = (DragonBones.Transform)translator.GetObject(L, 3, typeof(DragonBones.Transform));
                    int cacheFrameIndex = LuaAPI.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.GetCacheFrame( globalTransformMatrix, transform, cacheFrameIndex );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddBone(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.BoneData value = (DragonBones.BoneData)translator.GetObject(L, 2, typeof(DragonBones.BoneData));
                    
                    gen_to_be_invoked.AddBone( value );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddSlot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.SlotData value = (DragonBones.SlotData)translator.GetObject(L, 2, typeof(DragonBones.SlotData));
                    
                    gen_to_be_invoked.AddSlot( value );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddConstraint(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.ConstraintData value = (DragonBones.ConstraintData)translator.GetObject(L, 2, typeof(DragonBones.ConstraintData));
                    
                    gen_to_be_invoked.AddConstraint( value );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddSkin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.SkinData value = (DragonBones.SkinData)translator.GetObject(L, 2, typeof(DragonBones.SkinData));
                    
                    gen_to_be_invoked.AddSkin( value );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_AddAnimation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    DragonBones.AnimationData value = (DragonBones.AnimationData)translator.GetObject(L, 2, typeof(DragonBones.AnimationData));
                    
                    gen_to_be_invoked.AddAnimation( value );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetBone(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                        DragonBones.BoneData gen_ret = gen_to_be_invoked.GetBone( name );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSlot(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                        DragonBones.SlotData gen_ret = gen_to_be_invoked.GetSlot( name );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetConstraint(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                        DragonBones.ConstraintData gen_ret = gen_to_be_invoked.GetConstraint( name );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetSkin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                        DragonBones.SkinData gen_ret = gen_to_be_invoked.GetSkin( name );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetMesh(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string skinName = LuaAPI.lua_tostring(L, 2);
                    string slotName = LuaAPI.lua_tostring(L, 3);
                    string meshName = LuaAPI.lua_tostring(L, 4);
                    
                        DragonBones.MeshDisplayData gen_ret = gen_to_be_invoked.GetMesh( skinName, slotName, meshName );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAnimation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
            try {
            
            
                {
                    string name = LuaAPI.lua_tostring(L, 2);
                    
                        DragonBones.AnimationData gen_ret = gen_to_be_invoked.GetAnimation( name );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_type(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_frameRate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.frameRate);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_cacheFrameRate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.cacheFrameRate);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_scale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.scale);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_name(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.name);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_aabb(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.aabb);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_animationNames(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.animationNames);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_sortedBones(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sortedBones);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_sortedSlots(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.sortedSlots);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_defaultActions(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.defaultActions);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_actions(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.actions);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_bones(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.bones);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_slots(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.slots);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_constraints(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.constraints);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_skins(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.skins);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_animations(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.animations);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_defaultSkin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.defaultSkin);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_defaultAnimation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.defaultAnimation);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_canvas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.canvas);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_userData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.userData);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_parent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.parent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_type(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                DragonBones.ArmatureType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.type = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_frameRate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.frameRate = LuaAPI.xlua_touint(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_cacheFrameRate(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cacheFrameRate = LuaAPI.xlua_touint(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_scale(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.scale = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_name(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.name = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_defaultSkin(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.defaultSkin = (DragonBones.SkinData)translator.GetObject(L, 2, typeof(DragonBones.SkinData));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_defaultAnimation(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.defaultAnimation = (DragonBones.AnimationData)translator.GetObject(L, 2, typeof(DragonBones.AnimationData));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_canvas(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.canvas = (DragonBones.CanvasData)translator.GetObject(L, 2, typeof(DragonBones.CanvasData));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_userData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.userData = (DragonBones.UserData)translator.GetObject(L, 2, typeof(DragonBones.UserData));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_parent(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                DragonBones.ArmatureData gen_to_be_invoked = (DragonBones.ArmatureData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.parent = (DragonBones.DragonBonesData)translator.GetObject(L, 2, typeof(DragonBones.DragonBonesData));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
