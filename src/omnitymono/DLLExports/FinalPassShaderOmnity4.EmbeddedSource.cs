/*
 * Supplies a ShaderLab shader as one embedded string. Its vertex stage bends the scaled, projected
 * mesh into a circular layout based on the angle from the view axis, and its fragment stage colors
 * each pixel from whichever of four camera textures covers it. Three keyword variants (multisample
 * off, 9X, 5X) each carry OpenGL, Direct3D 9 and Direct3D 11 programs. The vertex stage hands four
 * projective camera coordinates and a radius to the fragment stage. Cameras are tested 0 to 3, and
 * a later valid camera replaces an earlier one. Pixels covered by no camera, or whose interpolated
 * radius exceeds 1.0, get an all-zero color, alpha included, so AlphaTest Greater .5 drops them.
 */
namespace omnitymono.DLLExports
{
    partial class FinalPassShaderOmnity4
    {
        /// <summary>
        /// Read-only text of the whole shader asset named "Mitebex/Omnity/FinalPass4", including
        /// every keyword variant for OpenGL, Direct3D 9 and Direct3D 11. Every read returns the
        /// same characters. All pieces of the big expression below are string constants, so C#
        /// joins them into one literal when the code is built. The text is consumed as a finished
        /// shader, so any edit has to keep it valid shader syntax for all three back ends at once.
        /// Callers that build a material from it each time get a new shader object each time, so
        /// caching the result on the caller's side avoids repeated shader creation.
        /// </summary>
        private static string compiled
        {
            // Edits must keep three copies in step. The Properties names, the GLSL uniforms and
            // the register or constant-buffer lines in each Direct3D entry all name the same
            // values. For example, _LensZoomToHeight appears as Float 26 in Direct3D 9 and as
            // Float 360 or 376 in Direct3D 11. The assembly and bytecode beneath those lines read
            // the values at those slots, so changing the GLSL alone changes only the OpenGL
            // output. _yShift and samplelength are uniforms absent from Properties, so only code
            // can set them. The OpenGL fragment entries hold a bare !!GLSL marker because the
            // FRAGMENT half lives in the vertex-program text.
            get
            {
                // Vertex mapping: after _scale and the model-view-projection, Z = z·_zScale −
                // _zShift, D = |(x, y, Z)| and R = 0.63662·acos(Z/D). Straight ahead (x = y = 0, Z
                // > 0) gives R = 0, the center. Z = 0 gives acos 0 ≈ 1.5708, so R ≈ 1.0, the rim.
                // Points behind reach R ≈ 2, and the radius test blanks them. Because R is blended
                // as mix(poly(R), R, _yShift), _yShift = 0 uses the polynomial alone. The 1e-37
                // term keeps x = y = 0 finite. With _AspectRatio 1.6 and _LensZoomToHeight 1, an x
                // scale of 1 becomes 0.625. Below 0.5, the y scale becomes 1.6 instead. Below 0,
                // the projected point passes through with radius 0.
                return "Shader \"Mitebex/Omnity/FinalPass4\"\r\n" +
                    "{\r\n" +
                    "\tProperties\r\n" +
                    "\t{\r\n" +
                    "\t\t_Cam0Tex (\"Cam0 (RGB)\", 2D) = \"black\" {}\r\n" +
                    "\t\t_Cam1Tex (\"Cam1 (RGB)\", 2D) = \"black\" {}\r\n" +
                    "\t\t_Cam2Tex (\"Cam2 (RGB)\", 2D) = \"black\" {}\r\n" +
                    "\t\t_Cam3Tex (\"Cam3 (RGB)\", 2D) = \"black\" {}\r\n" +
                    "\t\t_yOffset (\"YOffset\", float) = 0.0\r\n" +
                    "\t\t_xScale (\"xScale\", float) = 1.0\r\n" +
                    "\t\t_yScale (\"yScale\", float) = 1.0\r\n" +
                    "\t\t_scale (\"_scale\",vector) = (1,1,1,1)\r\n" +
                    "\t\t_zScale (\"ZScale\", float) = 2.0 \r\n" +
                    "\t\t_zShift (\"ZShift\", float) = 1.0 \r\n" +
                    "\t\t_LensZoomToHeight  (\"_LensZoomToHeight\", float) = 1.0 \r\n" +
                    "\t\t_AspectRatio (\"AspectRatio\", float) = 1.0\r\n" +
                    "\t}\r\n" +
                    "\tSubShader\r\n" +
                    "\t{\r\n" +
                    "\t\tTags { \"Queue\" = \"Geometry\" }\r\n" +
                    "\t\tPass \r\n" +
                    "\t\t{\r\n" +
                    "\t\t\tCull Off \r\n" +
                    "\t\t\tAlphaTest Greater .5\r\n" +
                    "\t\t\tProgram \"vp\" {\r\n" +
                    "SubProgram \"opengl \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_OFF\" }\r\n" +
                    "\"!!GLSL\r\n" +
                    "#ifdef VERTEX\r\n" +
                    "#define OMNIMAP_MULTISAMPLE_OFF 1\r\n" +
                    "#define SHADER_API_OPENGL 1\r\n" +
                    "#define SHADER_API_DESKTOP 1\r\n" +
                    "#line 150\r\n" +
                    "struct v2f_vertex_lit {\r\n" +
                    "    vec2 uv;\r\n" +
                    "    vec4 diff;\r\n" +
                    "    vec4 spec;\r\n" +
                    "};\r\n" +
                    "#line 186\r\n" +
                    "struct v2f_img {\r\n" +
                    "    vec4 pos;\r\n" +
                    "    vec2 uv;\r\n" +
                    "};\r\n" +
                    "#line 180\r\n" +
                    "struct appdata_img {\r\n" +
                    "    vec4 vertex;\r\n" +
                    "    vec2 texcoord;\r\n" +
                    "};\r\n" +
                    "#line 327\r\n" +
                    "struct v2f {\r\n" +
                    "    vec4 pos;\r\n" +
                    "    vec4 Cam0CoordProj;\r\n" +
                    "    vec4 Cam1CoordProj;\r\n" +
                    "    vec4 Cam2CoordProj;\r\n" +
                    "    vec4 Cam3CoordProj;\r\n" +
                    "    float radius;\r\n" +
                    "};\r\n" +
                    "#line 51\r\n" +
                    "struct appdata_base {\r\n" +
                    "    vec4 vertex;\r\n" +
                    "    vec3 normal;\r\n" +
                    "    vec4 texcoord;\r\n" +
                    "};\r\n" +
                    "uniform vec4 _Time;\r\n" +
                    "uniform vec4 _SinTime;\r\n" +
                    "#line 3\r\n" +
                    "uniform vec4 _CosTime;\r\n" +
                    "uniform vec4 unity_DeltaTime;\r\n" +
                    "uniform vec3 _WorldSpaceCameraPos;\r\n" +
                    "uniform vec4 _ProjectionParams;\r\n" +
                    "#line 7\r\n" +
                    "uniform vec4 _ScreenParams;\r\n" +
                    "uniform vec4 _ZBufferParams;\r\n" +
                    "uniform vec4 unity_CameraWorldClipPlanes[6];\r\n" +
                    "uniform vec4 _WorldSpaceLightPos0;\r\n" +
                    "#line 11\r\n" +
                    "uniform vec4 _LightPositionRange;\r\n" +
                    "uniform vec4 unity_4LightPosX0;\r\n" +
                    "uniform vec4 unity_4LightPosY0;\r\n" +
                    "uniform vec4 unity_4LightPosZ0;\r\n" +
                    "#line 15\r\n" +
                    "uniform vec4 unity_4LightAtten0;\r\n" +
                    "uniform vec4 unity_LightColor[4];\r\n" +
                    "uniform vec4 unity_LightPosition[4];\r\n" +
                    "uniform vec4 unity_LightAtten[4];\r\n" +
                    "#line 19\r\n" +
                    "uniform vec4 unity_SHAr;\r\n" +
                    "uniform vec4 unity_SHAg;\r\n" +
                    "uniform vec4 unity_SHAb;\r\n" +
                    "uniform vec4 unity_SHBr;\r\n" +
                    "#line 23\r\n" +
                    "uniform vec4 unity_SHBg;\r\n" +
                    "uniform vec4 unity_SHBb;\r\n" +
                    "uniform vec4 unity_SHC;\r\n" +
                    "uniform vec3 unity_LightColor0;\r\n" +
                    "uniform vec3 unity_LightColor1;\r\n" +
                    "uniform vec3 unity_LightColor2;\r\n" +
                    "uniform vec3 unity_LightColor3;\r\n" +
                    "#line 27\r\n" +
                    "uniform vec4 unity_ShadowSplitSpheres[4];\r\n" +
                    "uniform vec4 unity_ShadowSplitSqRadii;\r\n" +
                    "uniform vec4 unity_LightShadowBias;\r\n" +
                    "uniform vec4 _LightSplitsNear;\r\n" +
                    "#line 31\r\n" +
                    "uniform vec4 _LightSplitsFar;\r\n" +
                    "uniform mat4 unity_World2Shadow[4];\r\n" +
                    "uniform vec4 _LightShadowData;\r\n" +
                    "uniform vec4 unity_ShadowFadeCenterAndType;\r\n" +
                    "#line 35\r\n" +
                    "uniform mat4 _Object2World;\r\n" +
                    "#line 39\r\n" +
                    "uniform mat4 _World2Object;\r\n" +
                    "uniform vec4 unity_Scale;\r\n" +
                    "uniform mat4 glstate_matrix_transpose_modelview0;\r\n" +
                    "#line 43\r\n" +
                    "#line 47\r\n" +
                    "uniform mat4 unity_MatrixV;\r\n" +
                    "uniform mat4 unity_MatrixVP;\r\n" +
                    "uniform vec4 unity_ColorSpaceGrey;\r\n" +
                    "#line 76\r\n" +
                    "#line 81\r\n" +
                    "#line 86\r\n" +
                    "#line 90\r\n" +
                    "#line 95\r\n" +
                    "#line 119\r\n" +
                    "#line 136\r\n" +
                    "#line 157\r\n" +
                    "#line 165\r\n" +
                    "#line 192\r\n" +
                    "#line 205\r\n" +
                    "#line 214\r\n" +
                    "#line 219\r\n" +
                    "#line 228\r\n" +
                    "#line 233\r\n" +
                    "#line 242\r\n" +
                    "#line 259\r\n" +
                    "#line 264\r\n" +
                    "#line 278\r\n" +
                    "#line 282\r\n" +
                    "#line 286\r\n" +
                    "#line 337\r\n" +
                    "uniform mat4 _Cam0Matrix;\r\n" +
                    "uniform mat4 _Cam1Matrix;\r\n" +
                    "uniform mat4 _Cam2Matrix;\r\n" +
                    "uniform mat4 _Cam3Matrix;\r\n" +
                    "#line 341\r\n" +
                    "uniform mat4 _MVPNoScaleMatrix;\r\n" +
                    "uniform float _yOffset;\r\n" +
                    "uniform float _AspectRatio;\r\n" +
                    "uniform float _xScale;\r\n" +
                    "#line 345\r\n" +
                    "uniform float _yScale;\r\n" +
                    "uniform float _zScale;\r\n" +
                    "uniform float _zShift;\r\n" +
                    "uniform float _LensZoomToHeight;\r\n" +
                    "#line 349\r\n" +
                    "uniform vec3 _scale;\r\n" +
                    "uniform float _yShift;\r\n" +
                    "uniform sampler2D _Cam0Tex;\r\n" +
                    "uniform sampler2D _Cam1Tex;\r\n" +
                    "#line 387\r\n" +
                    "uniform sampler2D _Cam2Tex;\r\n" +
                    "uniform sampler2D _Cam3Tex;\r\n" +
                    "float xlat_mutable__yScale = _yScale;\r\n" +
                    "float xlat_mutable__xScale = _xScale;\r\n" +
                    "float FThetaToBangTheta( in float R );\r\n" +
                    "v2f vert( in appdata_base v );\r\n" +
                    "#line 323\r\n" +
                    "float FThetaToBangTheta( in float R ) {\r\n" +
                    "    #line 325\r\n" +
                    "    return (((((((((((0.2798 * R) * R) * R) * R) * R) * R) - (((((0.6875 * R) * R) * R) * R) * R)) + ((((0.7351 * R) * R) * R) * R)) - (((0.3472 * R) * R) * R)) + ((0.0977 * R) * R)) + (0.9221 * R));\r\n" +
                    "}\r\n" +
                    "#line 351\r\n" +
                    "v2f vert( in appdata_base v ) {\r\n" +
                    "    #line 353\r\n" +
                    "    v2f o;\r\n" +
                    "    v.vertex.xyz = (v.vertex.xyz * _scale);\r\n" +
                    "    vec4 target = (gl_ModelViewProjectionMatrix * v.vertex);\r\n" +
                    "    if ((_LensZoomToHeight < 0.0)){\r\n" +
                    "        #line 358\r\n" +
                    "        o.radius = 0.0;\r\n" +
                    "        o.pos = target;\r\n" +
                    "    }\r\n" +
                    "    else{\r\n" +
                    "        #line 363\r\n" +
                    "        if ((_LensZoomToHeight < 0.5)){\r\n" +
                    "            xlat_mutable__yScale *= _AspectRatio;\r\n" +
                    "        }\r\n" +
                    "        else{\r\n" +
                    "            xlat_mutable__xScale /= _AspectRatio;\r\n" +
                    "        }\r\n" +
                    "        float Z = ((target.z * _zScale) - _zShift);\r\n" +
                    "        float D = length(vec3( target.x, target.y, Z));\r\n" +
                    "        #line 367\r\n" +
                    "        float R = (0.63662 * acos((Z / D)));\r\n" +
                    "        R = mix( FThetaToBangTheta( R), R, _yShift);\r\n" +
                    "        float l = (1.0 / (length(target.xy) + 1e-37));\r\n" +
                    "        vec2 thetavec = (target.xy * vec2( l, l));\r\n" +
                    "        #line 371\r\n" +
                    "        o.pos.xy = (thetavec * R);\r\n" +
                    "        o.pos.y = (o.pos.y + _yOffset);\r\n" +
                    "        o.pos.x *= xlat_mutable__xScale;\r\n" +
                    "        o.pos.y *= xlat_mutable__yScale;\r\n" +
                    "        #line 375\r\n" +
                    "        o.pos.w = 1.0;\r\n" +
                    "        o.pos.z = (D / 1000.0);\r\n" +
                    "        o.radius = R;\r\n" +
                    "    }\r\n" +
                    "    #line 379\r\n" +
                    "    o.Cam0CoordProj = (_Cam0Matrix * v.vertex);\r\n" +
                    "    o.Cam1CoordProj = (_Cam1Matrix * v.vertex);\r\n" +
                    "    o.Cam2CoordProj = (_Cam2Matrix * v.vertex);\r\n" +
                    "    o.Cam3CoordProj = (_Cam3Matrix * v.vertex);\r\n" +
                    "    #line 383\r\n" +
                    "    return o;\r\n" +
                    "}\r\n" +
                    "varying vec4 xlv_TEXCOORD0;\r\n" +
                    "varying vec4 xlv_TEXCOORD1;\r\n" +
                    "varying vec4 xlv_TEXCOORD2;\r\n" +
                    "varying vec4 xlv_TEXCOORD3;\r\n" +
                    "varying float xlv_TEXCOORD6;\r\n" +
                    "void main() {\r\n" +
                    "    v2f xl_retval;\r\n" +
                    "    appdata_base xlt_v;\r\n" +
                    "    xlt_v.vertex = vec4(gl_Vertex);\r\n" +
                    "    xlt_v.normal = vec3(gl_Normal);\r\n" +
                    "    xlt_v.texcoord = vec4(gl_MultiTexCoord0);\r\n" +
                    "    xl_retval = vert( xlt_v);\r\n" +
                    "    gl_Position = vec4( xl_retval.pos);\r\n" +
                    "    xlv_TEXCOORD0 = vec4( xl_retval.Cam0CoordProj);\r\n" +
                    "    xlv_TEXCOORD1 = vec4( xl_retval.Cam1CoordProj);\r\n" +
                    "    xlv_TEXCOORD2 = vec4( xl_retval.Cam2CoordProj);\r\n" +
                    "    xlv_TEXCOORD3 = vec4( xl_retval.Cam3CoordProj);\r\n" +
                    "    xlv_TEXCOORD6 = float( xl_retval.radius);\r\n" +
                    "}\r\n" +
                    "#endif\r\n" +
                    "#ifdef FRAGMENT\r\n" +
                    "varying float xlv_TEXCOORD6;\r\n" +
                    "varying vec4 xlv_TEXCOORD3;\r\n" +
                    "varying vec4 xlv_TEXCOORD2;\r\n" +
                    "varying vec4 xlv_TEXCOORD1;\r\n" +
                    "varying vec4 xlv_TEXCOORD0;\r\n" +
                    "uniform sampler2D _Cam3Tex;\r\n" +
                    "uniform sampler2D _Cam2Tex;\r\n" +
                    "uniform sampler2D _Cam1Tex;\r\n" +
                    "uniform sampler2D _Cam0Tex;\r\n" +
                    "void main ()\r\n" +
                    "{\r\n" +
                    "  vec4 tmpvar_1;\r\n" +
                    "  vec2 tmpvar_2;\r\n" +
                    "  tmpvar_2 = (xlv_TEXCOORD0.xy / xlv_TEXCOORD0.w);\r\n" +
                    "  vec4 tmpvar_3;\r\n" +
                    "  tmpvar_3.w = 1.0;\r\n" +
                    "  tmpvar_3.xyz = texture2D (_Cam0Tex, tmpvar_2).xyz;\r\n" +
                    "  bool tmpvar_4;\r\n" +
                    "  if ((xlv_TEXCOORD0.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_5;\r\n" +
                    "    tmpvar_5.xy = tmpvar_2;\r\n" +
                    "    tmpvar_5.zw = (1.0 - tmpvar_2);\r\n" +
                    "    bvec4 tmpvar_6;\r\n" +
                    "    tmpvar_6 = greaterThanEqual (tmpvar_5, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_4 = (((tmpvar_6.x && tmpvar_6.y) && tmpvar_6.z) && tmpvar_6.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_4 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  tmpvar_1 = (tmpvar_3 * float(tmpvar_4));\r\n" +
                    "  vec2 tmpvar_7;\r\n" +
                    "  tmpvar_7 = (xlv_TEXCOORD1.xy / xlv_TEXCOORD1.w);\r\n" +
                    "  bool tmpvar_8;\r\n" +
                    "  if ((xlv_TEXCOORD1.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_9;\r\n" +
                    "    tmpvar_9.xy = tmpvar_7;\r\n" +
                    "    tmpvar_9.zw = (1.0 - tmpvar_7);\r\n" +
                    "    bvec4 tmpvar_10;\r\n" +
                    "    tmpvar_10 = greaterThanEqual (tmpvar_9, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_8 = (((tmpvar_10.x && tmpvar_10.y) && tmpvar_10.z) && tmpvar_10.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_8 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_11;\r\n" +
                    "  if (tmpvar_8) {\r\n" +
                    "    vec4 tmpvar_12;\r\n" +
                    "    tmpvar_12.w = 1.0;\r\n" +
                    "    tmpvar_12.xyz = texture2D (_Cam1Tex, tmpvar_7).xyz;\r\n" +
                    "    tmpvar_11 = tmpvar_12;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_11 = tmpvar_1;\r\n" +
                    "  };\r\n" +
                    "  vec2 tmpvar_13;\r\n" +
                    "  tmpvar_13 = (xlv_TEXCOORD2.xy / xlv_TEXCOORD2.w);\r\n" +
                    "  bool tmpvar_14;\r\n" +
                    "  if ((xlv_TEXCOORD2.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_15;\r\n" +
                    "    tmpvar_15.xy = tmpvar_13;\r\n" +
                    "    tmpvar_15.zw = (1.0 - tmpvar_13);\r\n" +
                    "    bvec4 tmpvar_16;\r\n" +
                    "    tmpvar_16 = greaterThanEqual (tmpvar_15, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_14 = (((tmpvar_16.x && tmpvar_16.y) && tmpvar_16.z) && tmpvar_16.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_14 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_17;\r\n" +
                    "  if (tmpvar_14) {\r\n" +
                    "    vec4 tmpvar_18;\r\n" +
                    "    tmpvar_18.w = 1.0;\r\n" +
                    "    tmpvar_18.xyz = texture2D (_Cam2Tex, tmpvar_13).xyz;\r\n" +
                    "    tmpvar_17 = tmpvar_18;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_17 = tmpvar_11;\r\n" +
                    "  };\r\n" +
                    "  vec2 tmpvar_19;\r\n" +
                    "  tmpvar_19 = (xlv_TEXCOORD3.xy / xlv_TEXCOORD3.w);\r\n" +
                    "  bool tmpvar_20;\r\n" +
                    "  if ((xlv_TEXCOORD3.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_21;\r\n" +
                    "    tmpvar_21.xy = tmpvar_19;\r\n" +
                    "    tmpvar_21.zw = (1.0 - tmpvar_19);\r\n" +
                    "    bvec4 tmpvar_22;\r\n" +
                    "    tmpvar_22 = greaterThanEqual (tmpvar_21, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_20 = (((tmpvar_22.x && tmpvar_22.y) && tmpvar_22.z) && tmpvar_22.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_20 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_23;\r\n" +
                    "  if (tmpvar_20) {\r\n" +
                    "    vec4 tmpvar_24;\r\n" +
                    "    tmpvar_24.w = 1.0;\r\n" +
                    "    tmpvar_24.xyz = texture2D (_Cam3Tex, tmpvar_19).xyz;\r\n" +
                    "    tmpvar_23 = tmpvar_24;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_23 = tmpvar_17;\r\n" +
                    "  };\r\n" +
                    "  gl_FragData[0] = (tmpvar_23 * float((xlv_TEXCOORD6 <= 1.0)));\r\n" +
                    "}\r\n" +
                    "#endif\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d9 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_OFF\" }\r\n" +
                    "Bind \"vertex\" Vertex\r\n" +
                    "Matrix 0 [glstate_matrix_mvp]\r\n" +
                    "Matrix 4 [_Cam0Matrix]\r\n" +
                    "Matrix 8 [_Cam1Matrix]\r\n" +
                    "Matrix 12 [_Cam2Matrix]\r\n" +
                    "Matrix 16 [_Cam3Matrix]\r\n" +
                    "Float 20 [_yOffset]\r\n" +
                    "Float 21 [_AspectRatio]\r\n" +
                    "Float 22 [_xScale]\r\n" +
                    "Float 23 [_yScale]\r\n" +
                    "Float 24 [_zScale]\r\n" +
                    "Float 25 [_zShift]\r\n" +
                    "Float 26 [_LensZoomToHeight]\r\n" +
                    "Vector 27 [_scale]\r\n" +
                    "Float 28 [_yShift]\r\n" +
                    "\"vs_3_0\r\n" +
                    "; 77 ALU, 4 FLOW\r\n" +
                    "dcl_position0 v0\r\n" +
                    "dcl_position o0\r\n" +
                    "dcl_texcoord0 o1\r\n" +
                    "dcl_texcoord1 o2\r\n" +
                    "dcl_texcoord2 o3\r\n" +
                    "dcl_texcoord3 o4\r\n" +
                    "dcl_texcoord6 o5\r\n" +
                    "def c29, 0.00000000, 0.50000000, 0.00100000, -0.21215820\r\n" +
                    "def c30, -0.01872253, 0.07427979, 1.57031250, 1.00000000\r\n" +
                    "def c31, 2.00000000, 3.14062500, 0.63671875, 0.68750000\r\n" +
                    "def c32, 0.27978516, 0.73486328, 0.34716797, 0.09771729\r\n" +
                    "def c33, 0.92187500, 0, 0, 0\r\n" +
                    "mul r0.xyz, v0, c27\r\n" +
                    "mov r0.w, v0\r\n" +
                    "dp4 r1.w, r0, c3\r\n" +
                    "dp4 r1.z, r0, c2\r\n" +
                    "dp4 r1.y, r0, c1\r\n" +
                    "dp4 r1.x, r0, c0\r\n" +
                    "mov r2.x, c29\r\n" +
                    "mov r3.x, c23\r\n" +
                    "mov r2.w, c22.x\r\n" +
                    "if_lt c26.x, r2.x\r\n" +
                    "mov r2.x, c29\r\n" +
                    "else\r\n" +
                    "mov r1.w, c29.y\r\n" +
                    "if_lt c26.x, r1.w\r\n" +
                    "mov r1.w, c23.x\r\n" +
                    "mul r3.x, c21, r1.w\r\n" +
                    "else\r\n" +
                    "rcp r1.w, c21.x\r\n" +
                    "mul r2.w, r1, c22.x\r\n" +
                    "endif\r\n" +
                    "mov r1.w, c25.x\r\n" +
                    "mad r1.z, r1, c24.x, -r1.w\r\n" +
                    "mov r2.xy, r1\r\n" +
                    "mov r2.z, r1\r\n" +
                    "dp3 r1.w, r2, r2\r\n" +
                    "rsq r2.y, r1.w\r\n" +
                    "mul r1.z, r2.y, r1\r\n" +
                    "abs r1.w, r1.z\r\n" +
                    "add r2.z, -r1.w, c30.w\r\n" +
                    "mad r2.x, r1.w, c30, c30.y\r\n" +
                    "mad r2.x, r2, r1.w, c29.w\r\n" +
                    "rsq r2.z, r2.z\r\n" +
                    "rcp r2.z, r2.z\r\n" +
                    "mad r1.w, r2.x, r1, c30.z\r\n" +
                    "mul r1.w, r1, r2.z\r\n" +
                    "slt r1.z, r1, c29.x\r\n" +
                    "mul r2.x, r1.z, r1.w\r\n" +
                    "mad r1.w, -r2.x, c31.x, r1\r\n" +
                    "mad r1.z, r1, c31.y, r1.w\r\n" +
                    "mul r2.x, r1.z, c31.z\r\n" +
                    "mul r1.z, r2.x, r2.x\r\n" +
                    "mul r1.w, r2.x, r1.z\r\n" +
                    "mul r2.z, r2.x, r1.w\r\n" +
                    "mul r3.y, r2.x, r2.z\r\n" +
                    "mul r3.z, -r3.y, c31.w\r\n" +
                    "mul r3.y, r2.x, r3\r\n" +
                    "mad r3.y, r3, c32.x, r3.z\r\n" +
                    "mad r2.z, r2, c32.y, r3.y\r\n" +
                    "mad r1.w, -r1, c32.z, r2.z\r\n" +
                    "mad r2.z, r1, c32.w, r1.w\r\n" +
                    "mul r1.zw, r1.xyxy, r1.xyxy\r\n" +
                    "add r1.z, r1, r1.w\r\n" +
                    "mad r2.z, r2.x, c33.x, r2\r\n" +
                    "add r1.w, r2.x, -r2.z\r\n" +
                    "rsq r1.z, r1.z\r\n" +
                    "mad r2.x, r1.w, c28, r2.z\r\n" +
                    "mul r1.xy, r1.z, r1\r\n" +
                    "mul r1.xy, r1, r2.x\r\n" +
                    "add r1.y, r1, c20.x\r\n" +
                    "rcp r1.z, r2.y\r\n" +
                    "mul r1.y, r1, r3.x\r\n" +
                    "mul r1.x, r1, r2.w\r\n" +
                    "mul r1.z, r1, c29\r\n" +
                    "mov r1.w, c30\r\n" +
                    "endif\r\n" +
                    "mov o0, r1\r\n" +
                    "dp4 o1.w, r0, c7\r\n" +
                    "dp4 o1.z, r0, c6\r\n" +
                    "dp4 o1.y, r0, c5\r\n" +
                    "dp4 o1.x, r0, c4\r\n" +
                    "dp4 o2.w, r0, c11\r\n" +
                    "dp4 o2.z, r0, c10\r\n" +
                    "dp4 o2.y, r0, c9\r\n" +
                    "dp4 o2.x, r0, c8\r\n" +
                    "dp4 o3.w, r0, c15\r\n" +
                    "dp4 o3.z, r0, c14\r\n" +
                    "dp4 o3.y, r0, c13\r\n" +
                    "dp4 o3.x, r0, c12\r\n" +
                    "dp4 o4.w, r0, c19\r\n" +
                    "dp4 o4.z, r0, c18\r\n" +
                    "dp4 o4.y, r0, c17\r\n" +
                    "dp4 o4.x, r0, c16\r\n" +
                    "mov o5.x, r2\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d11 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_OFF\" }\r\n" +
                    "Bind \"vertex\" Vertex\r\n" +
                    "ConstBuffer \"$Globals\" 384 \r\n" +
                    "Matrix 16 [_Cam0Matrix] 4\r\n" +
                    "Matrix 80 [_Cam1Matrix] 4\r\n" +
                    "Matrix 144 [_Cam2Matrix] 4\r\n" +
                    "Matrix 208 [_Cam3Matrix] 4\r\n" +
                    "Float 336 [_yOffset]\r\n" +
                    "Float 340 [_AspectRatio]\r\n" +
                    "Float 344 [_xScale]\r\n" +
                    "Float 348 [_yScale]\r\n" +
                    "Float 352 [_zScale]\r\n" +
                    "Float 356 [_zShift]\r\n" +
                    "Float 360 [_LensZoomToHeight]\r\n" +
                    "Vector 368 [_scale] 3\r\n" +
                    "Float 380 [_yShift]\r\n" +
                    "ConstBuffer \"UnityPerDraw\" 336 \r\n" +
                    "Matrix 0 [glstate_matrix_mvp] 4\r\n" +
                    "BindCB \"$Globals\" 0\r\n" +
                    "BindCB \"UnityPerDraw\" 1\r\n" +
                    "\"vs_4_0\r\n" +
                    "eefiecedhgmpmonillefienlhhlbopkignhhjdcgabaaaaaanaakaaaaadaaaaaa\r\n" +
                    "cmaaaaaakaaaaaaafiabaaaaejfdeheogmaaaaaaadaaaaaaaiaaaaaafaaaaaaa\r\n" +
                    "aaaaaaaaaaaaaaaaadaaaaaaaaaaaaaaapapaaaafjaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaabaaaaaaahaaaaaagaaaaaaaaaaaaaaaaaaaaaaaadaaaaaaacaaaaaa\r\n" +
                    "apaaaaaafaepfdejfeejepeoaaeoepfcenebemaafeeffiedepepfceeaaklklkl\r\n" +
                    "epfdeheolaaaaaaaagaaaaaaaiaaaaaajiaaaaaaaaaaaaaaabaaaaaaadaaaaaa\r\n" +
                    "aaaaaaaaapaaaaaakeaaaaaaaaaaaaaaaaaaaaaaadaaaaaaabaaaaaaapaaaaaa\r\n" +
                    "keaaaaaaabaaaaaaaaaaaaaaadaaaaaaacaaaaaaapaaaaaakeaaaaaaacaaaaaa\r\n" +
                    "aaaaaaaaadaaaaaaadaaaaaaapaaaaaakeaaaaaaadaaaaaaaaaaaaaaadaaaaaa\r\n" +
                    "aeaaaaaaapaaaaaakeaaaaaaagaaaaaaaaaaaaaaadaaaaaaafaaaaaaabaoaaaa\r\n" +
                    "fdfgfpfaepfdejfeejepeoaafeeffiedepepfceeaaklklklfdeieefchaajaaaa\r\n" +
                    "eaaaabaafmacaaaafjaaaaaeegiocaaaaaaaaaaabiaaaaaafjaaaaaeegiocaaa\r\n" +
                    "abaaaaaaaeaaaaaafpaaaaadpcbabaaaaaaaaaaaghaaaaaepccabaaaaaaaaaaa\r\n" +
                    "abaaaaaagfaaaaadpccabaaaabaaaaaagfaaaaadpccabaaaacaaaaaagfaaaaad\r\n" +
                    "pccabaaaadaaaaaagfaaaaadpccabaaaaeaaaaaagfaaaaadbccabaaaafaaaaaa\r\n" +
                    "giaaaaacaeaaaaaadiaaaaaihcaabaaaaaaaaaaaegbcbaaaaaaaaaaaegiccaaa\r\n" +
                    "aaaaaaaabhaaaaaadiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaa\r\n" +
                    "abaaaaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaabaaaaaaaaaaaaaa\r\n" +
                    "agaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaa\r\n" +
                    "abaaaaaaacaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaa\r\n" +
                    "abaaaaaaegiocaaaabaaaaaaadaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaa\r\n" +
                    "dbaaaaaiicaabaaaaaaaaaaackiacaaaaaaaaaaabgaaaaaaabeaaaaaaaaaaaaa\r\n" +
                    "bpaaaeaddkaabaaaaaaaaaaadgaaaaafpccabaaaaaaaaaaaegaobaaaabaaaaaa\r\n" +
                    "dgaaaaafbccabaaaafaaaaaaabeaaaaaaaaaaaaabcaaaaabdbaaaaaiicaabaaa\r\n" +
                    "aaaaaaaackiacaaaaaaaaaaabgaaaaaaabeaaaaaaaaaaadpdiaaaaajccaabaaa\r\n" +
                    "acaaaaaabkiacaaaaaaaaaaabfaaaaaadkiacaaaaaaaaaaabfaaaaaaaoaaaaaj\r\n" +
                    "ecaabaaaacaaaaaackiacaaaaaaaaaaabfaaaaaabkiacaaaaaaaaaaabfaaaaaa\r\n" +
                    "dgaaaaagjcaabaaaacaaaaaakgiocaaaaaaaaaaabfaaaaaadhaaaaajdcaabaaa\r\n" +
                    "acaaaaaapgapbaaaaaaaaaaaegaabaaaacaaaaaaogakbaaaacaaaaaadcaaaaam\r\n" +
                    "ecaabaaaabaaaaaackaabaaaabaaaaaaakiacaaaaaaaaaaabgaaaaaabkiacaia\r\n" +
                    "ebaaaaaaaaaaaaaabgaaaaaabaaaaaahicaabaaaaaaaaaaaegacbaaaabaaaaaa\r\n" +
                    "egacbaaaabaaaaaaelaaaaaficaabaaaaaaaaaaadkaabaaaaaaaaaaaaoaaaaah\r\n" +
                    "ecaabaaaabaaaaaackaabaaaabaaaaaadkaabaaaaaaaaaaaaaaaaaaiicaabaaa\r\n" +
                    "abaaaaaackaabaiambaaaaaaabaaaaaaabeaaaaaaaaaiadpelaaaaaficaabaaa\r\n" +
                    "abaaaaaadkaabaaaabaaaaaadcaaaaakecaabaaaacaaaaaaabeaaaaadagojjlm\r\n" +
                    "ckaabaiaibaaaaaaabaaaaaaabeaaaaachbgjidndcaaaaakecaabaaaacaaaaaa\r\n" +
                    "ckaabaaaacaaaaaackaabaiaibaaaaaaabaaaaaaabeaaaaaiedefjlodcaaaaak\r\n" +
                    "ecaabaaaacaaaaaackaabaaaacaaaaaackaabaiaibaaaaaaabaaaaaaabeaaaaa\r\n" +
                    "keanmjdpdiaaaaahicaabaaaacaaaaaadkaabaaaabaaaaaackaabaaaacaaaaaa\r\n" +
                    "dcaaaaajicaabaaaacaaaaaadkaabaaaacaaaaaaabeaaaaaaaaaaamaabeaaaaa\r\n" +
                    "nlapejeadbaaaaaiecaabaaaabaaaaaackaabaaaabaaaaaackaabaiaebaaaaaa\r\n" +
                    "abaaaaaaabaaaaahecaabaaaabaaaaaackaabaaaabaaaaaadkaabaaaacaaaaaa\r\n" +
                    "dcaaaaajecaabaaaabaaaaaackaabaaaacaaaaaadkaabaaaabaaaaaackaabaaa\r\n" +
                    "abaaaaaadiaaaaahicaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaaidpjccdp\r\n" +
                    "diaaaaahecaabaaaacaaaaaackaabaaaabaaaaaadkaabaaaabaaaaaadiaaaaah\r\n" +
                    "icaabaaaacaaaaaadkaabaaaabaaaaaackaabaaaacaaaaaadiaaaaahbcaabaaa\r\n" +
                    "adaaaaaadkaabaaaabaaaaaadkaabaaaacaaaaaadiaaaaahccaabaaaadaaaaaa\r\n" +
                    "dkaabaaaabaaaaaaakaabaaaadaaaaaadiaaaaahicaabaaaabaaaaaadkaabaaa\r\n" +
                    "abaaaaaabkaabaaaadaaaaaadiaaaaahccaabaaaadaaaaaabkaabaaaadaaaaaa\r\n" +
                    "abeaaaaabebhoadodcaaaaakicaabaaaabaaaaaadkaabaaaabaaaaaaabeaaaaa\r\n" +
                    "lhggdgdobkaabaiaebaaaaaaadaaaaaadcaaaaajicaabaaaabaaaaaaakaabaaa\r\n" +
                    "adaaaaaaabeaaaaaphjkopdodkaabaaaabaaaaaadcaaaaakicaabaaaabaaaaaa\r\n" +
                    "dkaabaiaebaaaaaaacaaaaaaabeaaaaangfggcdodkaabaaaabaaaaaadcaaaaaj\r\n" +
                    "icaabaaaabaaaaaackaabaaaacaaaaaaabeaaaaabbmdhodndkaabaaaabaaaaaa\r\n" +
                    "dcaaaaajicaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaagiehbgdpdkaabaaa\r\n" +
                    "abaaaaaadcaaaaakecaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaaidpjccdp\r\n" +
                    "dkaabaiaebaaaaaaabaaaaaadcaaaaakecaabaaaabaaaaaadkiacaaaaaaaaaaa\r\n" +
                    "bhaaaaaackaabaaaabaaaaaadkaabaaaabaaaaaaapaaaaahicaabaaaabaaaaaa\r\n" +
                    "egaabaaaabaaaaaaegaabaaaabaaaaaaelaaaaaficaabaaaabaaaaaadkaabaaa\r\n" +
                    "abaaaaaaaaaaaaahicaabaaaabaaaaaadkaabaaaabaaaaaaabeaaaaaokbmaiac\r\n" +
                    "aoaaaaakicaabaaaabaaaaaaaceaaaaaaaaaiadpaaaaiadpaaaaiadpaaaaiadp\r\n" +
                    "dkaabaaaabaaaaaadiaaaaahdcaabaaaabaaaaaapgapbaaaabaaaaaaegaabaaa\r\n" +
                    "abaaaaaadiaaaaahbcaabaaaabaaaaaackaabaaaabaaaaaaakaabaaaabaaaaaa\r\n" +
                    "dcaaaaakccaabaaaabaaaaaabkaabaaaabaaaaaackaabaaaabaaaaaaakiacaaa\r\n" +
                    "aaaaaaaabfaaaaaadiaaaaahdccabaaaaaaaaaaaegaabaaaacaaaaaaegaabaaa\r\n" +
                    "abaaaaaadiaaaaaheccabaaaaaaaaaaadkaabaaaaaaaaaaaabeaaaaagpbciddk\r\n" +
                    "dgaaaaaficcabaaaaaaaaaaaabeaaaaaaaaaiadpdgaaaaafbccabaaaafaaaaaa\r\n" +
                    "ckaabaaaabaaaaaabfaaaaabdiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaacaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "abaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaadaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaak\r\n" +
                    "pccabaaaabaaaaaaegiocaaaaaaaaaaaaeaaaaaapgbpbaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "agaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaaafaaaaaaagaabaaa\r\n" +
                    "aaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "ahaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpccabaaaacaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaaiaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaadiaaaaai\r\n" +
                    "pcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaaaaaaaaaaakaaaaaadcaaaaak\r\n" +
                    "pcaabaaaabaaaaaaegiocaaaaaaaaaaaajaaaaaaagaabaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaaalaaaaaakgakbaaa\r\n" +
                    "aaaaaaaaegaobaaaabaaaaaadcaaaaakpccabaaaadaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "amaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaadiaaaaaipcaabaaaabaaaaaa\r\n" +
                    "fgafbaaaaaaaaaaaegiocaaaaaaaaaaaaoaaaaaadcaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaanaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaak\r\n" +
                    "pcaabaaaaaaaaaaaegiocaaaaaaaaaaaapaaaaaakgakbaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadcaaaaakpccabaaaaeaaaaaaegiocaaaaaaaaaaabaaaaaaapgbpbaaa\r\n" +
                    "aaaaaaaaegaobaaaaaaaaaaadoaaaaab\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"opengl \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_9X\" }\r\n" +
                    "\"!!GLSL\r\n" +
                    "#ifdef VERTEX\r\n" +
                    "#define OMNIMAP_MULTISAMPLE_9X 1\r\n" +
                    "#define SHADER_API_OPENGL 1\r\n" +
                    "#define SHADER_API_DESKTOP 1\r\n" +
                    "#line 150\r\n" +
                    "struct v2f_vertex_lit {\r\n" +
                    "    vec2 uv;\r\n" +
                    "    vec4 diff;\r\n" +
                    "    vec4 spec;\r\n" +
                    "};\r\n" +
                    "#line 186\r\n" +
                    "struct v2f_img {\r\n" +
                    "    vec4 pos;\r\n" +
                    "    vec2 uv;\r\n" +
                    "};\r\n" +
                    "#line 180\r\n" +
                    "struct appdata_img {\r\n" +
                    "    vec4 vertex;\r\n" +
                    "    vec2 texcoord;\r\n" +
                    "};\r\n" +
                    "#line 339\r\n" +
                    "struct v2f {\r\n" +
                    "    vec4 pos;\r\n" +
                    "    vec4 Cam0CoordProj;\r\n" +
                    "    vec4 Cam1CoordProj;\r\n" +
                    "    vec4 Cam2CoordProj;\r\n" +
                    "    vec4 Cam3CoordProj;\r\n" +
                    "    float radius;\r\n" +
                    "};\r\n" +
                    "#line 51\r\n" +
                    "struct appdata_base {\r\n" +
                    "    vec4 vertex;\r\n" +
                    "    vec3 normal;\r\n" +
                    "    vec4 texcoord;\r\n" +
                    "};\r\n" +
                    "uniform vec4 _Time;\r\n" +
                    "uniform vec4 _SinTime;\r\n" +
                    "#line 3\r\n" +
                    "uniform vec4 _CosTime;\r\n" +
                    "uniform vec4 unity_DeltaTime;\r\n" +
                    "uniform vec3 _WorldSpaceCameraPos;\r\n" +
                    "uniform vec4 _ProjectionParams;\r\n" +
                    "#line 7\r\n" +
                    "uniform vec4 _ScreenParams;\r\n" +
                    "uniform vec4 _ZBufferParams;\r\n" +
                    "uniform vec4 unity_CameraWorldClipPlanes[6];\r\n" +
                    "uniform vec4 _WorldSpaceLightPos0;\r\n" +
                    "#line 11\r\n" +
                    "uniform vec4 _LightPositionRange;\r\n" +
                    "uniform vec4 unity_4LightPosX0;\r\n" +
                    "uniform vec4 unity_4LightPosY0;\r\n" +
                    "uniform vec4 unity_4LightPosZ0;\r\n" +
                    "#line 15\r\n" +
                    "uniform vec4 unity_4LightAtten0;\r\n" +
                    "uniform vec4 unity_LightColor[4];\r\n" +
                    "uniform vec4 unity_LightPosition[4];\r\n" +
                    "uniform vec4 unity_LightAtten[4];\r\n" +
                    "#line 19\r\n" +
                    "uniform vec4 unity_SHAr;\r\n" +
                    "uniform vec4 unity_SHAg;\r\n" +
                    "uniform vec4 unity_SHAb;\r\n" +
                    "uniform vec4 unity_SHBr;\r\n" +
                    "#line 23\r\n" +
                    "uniform vec4 unity_SHBg;\r\n" +
                    "uniform vec4 unity_SHBb;\r\n" +
                    "uniform vec4 unity_SHC;\r\n" +
                    "uniform vec3 unity_LightColor0;\r\n" +
                    "uniform vec3 unity_LightColor1;\r\n" +
                    "uniform vec3 unity_LightColor2;\r\n" +
                    "uniform vec3 unity_LightColor3;\r\n" +
                    "#line 27\r\n" +
                    "uniform vec4 unity_ShadowSplitSpheres[4];\r\n" +
                    "uniform vec4 unity_ShadowSplitSqRadii;\r\n" +
                    "uniform vec4 unity_LightShadowBias;\r\n" +
                    "uniform vec4 _LightSplitsNear;\r\n" +
                    "#line 31\r\n" +
                    "uniform vec4 _LightSplitsFar;\r\n" +
                    "uniform mat4 unity_World2Shadow[4];\r\n" +
                    "uniform vec4 _LightShadowData;\r\n" +
                    "uniform vec4 unity_ShadowFadeCenterAndType;\r\n" +
                    "#line 35\r\n" +
                    "uniform mat4 _Object2World;\r\n" +
                    "#line 39\r\n" +
                    "uniform mat4 _World2Object;\r\n" +
                    "uniform vec4 unity_Scale;\r\n" +
                    "uniform mat4 glstate_matrix_transpose_modelview0;\r\n" +
                    "#line 43\r\n" +
                    "#line 47\r\n" +
                    "uniform mat4 unity_MatrixV;\r\n" +
                    "uniform mat4 unity_MatrixVP;\r\n" +
                    "uniform vec4 unity_ColorSpaceGrey;\r\n" +
                    "#line 76\r\n" +
                    "#line 81\r\n" +
                    "#line 86\r\n" +
                    "#line 90\r\n" +
                    "#line 95\r\n" +
                    "#line 119\r\n" +
                    "#line 136\r\n" +
                    "#line 157\r\n" +
                    "#line 165\r\n" +
                    "#line 192\r\n" +
                    "#line 205\r\n" +
                    "#line 214\r\n" +
                    "#line 219\r\n" +
                    "#line 228\r\n" +
                    "#line 233\r\n" +
                    "#line 242\r\n" +
                    "#line 259\r\n" +
                    "#line 264\r\n" +
                    "#line 278\r\n" +
                    "#line 282\r\n" +
                    "#line 286\r\n" +
                    "uniform float samplelength;\r\n" +
                    "#line 321\r\n" +
                    "#line 325\r\n" +
                    "#line 330\r\n" +
                    "#line 335\r\n" +
                    "#line 349\r\n" +
                    "uniform mat4 _Cam0Matrix;\r\n" +
                    "uniform mat4 _Cam1Matrix;\r\n" +
                    "uniform mat4 _Cam2Matrix;\r\n" +
                    "uniform mat4 _Cam3Matrix;\r\n" +
                    "#line 353\r\n" +
                    "uniform mat4 _MVPNoScaleMatrix;\r\n" +
                    "uniform float _yOffset;\r\n" +
                    "uniform float _AspectRatio;\r\n" +
                    "uniform float _xScale;\r\n" +
                    "#line 357\r\n" +
                    "uniform float _yScale;\r\n" +
                    "uniform float _zScale;\r\n" +
                    "uniform float _zShift;\r\n" +
                    "uniform float _LensZoomToHeight;\r\n" +
                    "#line 361\r\n" +
                    "uniform vec3 _scale;\r\n" +
                    "uniform float _yShift;\r\n" +
                    "uniform sampler2D _Cam0Tex;\r\n" +
                    "uniform sampler2D _Cam1Tex;\r\n" +
                    "#line 399\r\n" +
                    "uniform sampler2D _Cam2Tex;\r\n" +
                    "uniform sampler2D _Cam3Tex;\r\n" +
                    "float xlat_mutable__yScale = _yScale;\r\n" +
                    "float xlat_mutable__xScale = _xScale;\r\n" +
                    "float FThetaToBangTheta( in float R );\r\n" +
                    "v2f vert( in appdata_base v );\r\n" +
                    "#line 335\r\n" +
                    "float FThetaToBangTheta( in float R ) {\r\n" +
                    "    return (((((((((((0.2798 * R) * R) * R) * R) * R) * R) - (((((0.6875 * R) * R) * R) * R) * R)) + ((((0.7351 * R) * R) * R) * R)) - (((0.3472 * R) * R) * R)) + ((0.0977 * R) * R)) + (0.9221 * R));\r\n" +
                    "}\r\n" +
                    "#line 363\r\n" +
                    "v2f vert( in appdata_base v ) {\r\n" +
                    "    #line 365\r\n" +
                    "    v2f o;\r\n" +
                    "    v.vertex.xyz = (v.vertex.xyz * _scale);\r\n" +
                    "    vec4 target = (gl_ModelViewProjectionMatrix * v.vertex);\r\n" +
                    "    if ((_LensZoomToHeight < 0.0)){\r\n" +
                    "        #line 370\r\n" +
                    "        o.radius = 0.0;\r\n" +
                    "        o.pos = target;\r\n" +
                    "    }\r\n" +
                    "    else{\r\n" +
                    "        #line 375\r\n" +
                    "        if ((_LensZoomToHeight < 0.5)){\r\n" +
                    "            xlat_mutable__yScale *= _AspectRatio;\r\n" +
                    "        }\r\n" +
                    "        else{\r\n" +
                    "            xlat_mutable__xScale /= _AspectRatio;\r\n" +
                    "        }\r\n" +
                    "        float Z = ((target.z * _zScale) - _zShift);\r\n" +
                    "        float D = length(vec3( target.x, target.y, Z));\r\n" +
                    "        #line 379\r\n" +
                    "        float R = (0.63662 * acos((Z / D)));\r\n" +
                    "        R = mix( FThetaToBangTheta( R), R, _yShift);\r\n" +
                    "        float l = (1.0 / (length(target.xy) + 1e-37));\r\n" +
                    "        vec2 thetavec = (target.xy * vec2( l, l));\r\n" +
                    "        #line 383\r\n" +
                    "        o.pos.xy = (thetavec * R);\r\n" +
                    "        o.pos.y = (o.pos.y + _yOffset);\r\n" +
                    "        o.pos.x *= xlat_mutable__xScale;\r\n" +
                    "        o.pos.y *= xlat_mutable__yScale;\r\n" +
                    "        #line 387\r\n" +
                    "        o.pos.w = 1.0;\r\n" +
                    "        o.pos.z = (D / 1000.0);\r\n" +
                    "        o.radius = R;\r\n" +
                    "    }\r\n" +
                    "    #line 391\r\n" +
                    "    o.Cam0CoordProj = (_Cam0Matrix * v.vertex);\r\n" +
                    "    o.Cam1CoordProj = (_Cam1Matrix * v.vertex);\r\n" +
                    "    o.Cam2CoordProj = (_Cam2Matrix * v.vertex);\r\n" +
                    "    o.Cam3CoordProj = (_Cam3Matrix * v.vertex);\r\n" +
                    "    #line 395\r\n" +
                    "    return o;\r\n" +
                    "}\r\n" +
                    "varying vec4 xlv_TEXCOORD0;\r\n" +
                    "varying vec4 xlv_TEXCOORD1;\r\n" +
                    "varying vec4 xlv_TEXCOORD2;\r\n" +
                    "varying vec4 xlv_TEXCOORD3;\r\n" +
                    "varying float xlv_TEXCOORD6;\r\n" +
                    "void main() {\r\n" +
                    "    v2f xl_retval;\r\n" +
                    "    appdata_base xlt_v;\r\n" +
                    "    xlt_v.vertex = vec4(gl_Vertex);\r\n" +
                    "    xlt_v.normal = vec3(gl_Normal);\r\n" +
                    "    xlt_v.texcoord = vec4(gl_MultiTexCoord0);\r\n" +
                    "    xl_retval = vert( xlt_v);\r\n" +
                    "    gl_Position = vec4( xl_retval.pos);\r\n" +
                    "    xlv_TEXCOORD0 = vec4( xl_retval.Cam0CoordProj);\r\n" +
                    "    xlv_TEXCOORD1 = vec4( xl_retval.Cam1CoordProj);\r\n" +
                    "    xlv_TEXCOORD2 = vec4( xl_retval.Cam2CoordProj);\r\n" +
                    "    xlv_TEXCOORD3 = vec4( xl_retval.Cam3CoordProj);\r\n" +
                    "    xlv_TEXCOORD6 = float( xl_retval.radius);\r\n" +
                    "}\r\n" +
                    "#endif\r\n" +
                    "#ifdef FRAGMENT\r\n" +
                    "varying float xlv_TEXCOORD6;\r\n" +
                    "varying vec4 xlv_TEXCOORD3;\r\n" +
                    "varying vec4 xlv_TEXCOORD2;\r\n" +
                    "varying vec4 xlv_TEXCOORD1;\r\n" +
                    "varying vec4 xlv_TEXCOORD0;\r\n" +
                    "float xlat_mutable_samplelength;\r\n" +
                    "uniform sampler2D _Cam3Tex;\r\n" +
                    "uniform sampler2D _Cam2Tex;\r\n" +
                    "uniform sampler2D _Cam1Tex;\r\n" +
                    "uniform sampler2D _Cam0Tex;\r\n" +
                    "uniform float samplelength;\r\n" +
                    "void main ()\r\n" +
                    "{\r\n" +
                    "  vec4 tmpvar_1;\r\n" +
                    "  vec2 tmpvar_2;\r\n" +
                    "  tmpvar_2 = (xlv_TEXCOORD0.xy / xlv_TEXCOORD0.w);\r\n" +
                    "  vec2 offsetNormalized_3;\r\n" +
                    "  vec3 offset_4;\r\n" +
                    "  float tmpvar_5;\r\n" +
                    "  tmpvar_5 = (samplelength * 0.75);\r\n" +
                    "  xlat_mutable_samplelength = tmpvar_5;\r\n" +
                    "  offset_4 = (vec3(-0.5, 0.0, 0.5) * tmpvar_5);\r\n" +
                    "  offsetNormalized_3 = (vec2(-0.353553, 0.353553) * tmpvar_5);\r\n" +
                    "  vec2 tmpvar_6;\r\n" +
                    "  tmpvar_6 = (abs(dFdx(tmpvar_2)) + abs(dFdy(tmpvar_2)));\r\n" +
                    "  vec4 tmpvar_7;\r\n" +
                    "  tmpvar_7.w = 1.0;\r\n" +
                    "  tmpvar_7.xyz = (((((((((texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offsetNormalized_3))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offset_4.yz)))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offsetNormalized_3.yy)))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offset_4.xy)))) + texture2D (_Cam0Tex, tmpvar_2)) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offset_4.zy)))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offsetNormalized_3.xx)))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offset_4.yx)))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_6 * offsetNormalized_3.yx)))) * 0.111111).xyz;\r\n" +
                    "  bool tmpvar_8;\r\n" +
                    "  if ((xlv_TEXCOORD0.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_9;\r\n" +
                    "    tmpvar_9.xy = tmpvar_2;\r\n" +
                    "    tmpvar_9.zw = (1.0 - tmpvar_2);\r\n" +
                    "    bvec4 tmpvar_10;\r\n" +
                    "    tmpvar_10 = greaterThanEqual (tmpvar_9, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_8 = (((tmpvar_10.x && tmpvar_10.y) && tmpvar_10.z) && tmpvar_10.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_8 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  tmpvar_1 = (tmpvar_7 * float(tmpvar_8));\r\n" +
                    "  vec2 tmpvar_11;\r\n" +
                    "  tmpvar_11 = (xlv_TEXCOORD1.xy / xlv_TEXCOORD1.w);\r\n" +
                    "  bool tmpvar_12;\r\n" +
                    "  if ((xlv_TEXCOORD1.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_13;\r\n" +
                    "    tmpvar_13.xy = tmpvar_11;\r\n" +
                    "    tmpvar_13.zw = (1.0 - tmpvar_11);\r\n" +
                    "    bvec4 tmpvar_14;\r\n" +
                    "    tmpvar_14 = greaterThanEqual (tmpvar_13, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_12 = (((tmpvar_14.x && tmpvar_14.y) && tmpvar_14.z) && tmpvar_14.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_12 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_15;\r\n" +
                    "  if (tmpvar_12) {\r\n" +
                    "    float tmpvar_16;\r\n" +
                    "    tmpvar_16 = (tmpvar_5 * 0.75);\r\n" +
                    "    xlat_mutable_samplelength = tmpvar_16;\r\n" +
                    "    vec3 tmpvar_17;\r\n" +
                    "    tmpvar_17 = (vec3(-0.5, 0.0, 0.5) * tmpvar_16);\r\n" +
                    "    vec2 tmpvar_18;\r\n" +
                    "    tmpvar_18 = (vec2(-0.353553, 0.353553) * tmpvar_16);\r\n" +
                    "    vec2 tmpvar_19;\r\n" +
                    "    tmpvar_19 = (abs(dFdx(tmpvar_11)) + abs(dFdy(tmpvar_11)));\r\n" +
                    "    vec4 tmpvar_20;\r\n" +
                    "    tmpvar_20.w = 1.0;\r\n" +
                    "    tmpvar_20.xyz = (((((((((texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_18))) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_17.yz)))) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_18.yy)))) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_17.xy)))) + texture2D (_Cam1Tex, tmpvar_11)) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_17.zy)))) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_18.xx)))) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_17.yx)))) + texture2D (_Cam1Tex, (tmpvar_11 + (tmpvar_19 * tmpvar_18.yx)))) * 0.111111).xyz;\r\n" +
                    "    tmpvar_15 = tmpvar_20;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_15 = tmpvar_1;\r\n" +
                    "  };\r\n" +
                    "  vec2 tmpvar_21;\r\n" +
                    "  tmpvar_21 = (xlv_TEXCOORD2.xy / xlv_TEXCOORD2.w);\r\n" +
                    "  bool tmpvar_22;\r\n" +
                    "  if ((xlv_TEXCOORD2.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_23;\r\n" +
                    "    tmpvar_23.xy = tmpvar_21;\r\n" +
                    "    tmpvar_23.zw = (1.0 - tmpvar_21);\r\n" +
                    "    bvec4 tmpvar_24;\r\n" +
                    "    tmpvar_24 = greaterThanEqual (tmpvar_23, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_22 = (((tmpvar_24.x && tmpvar_24.y) && tmpvar_24.z) && tmpvar_24.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_22 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_25;\r\n" +
                    "  if (tmpvar_22) {\r\n" +
                    "    float tmpvar_26;\r\n" +
                    "    tmpvar_26 = (xlat_mutable_samplelength * 0.75);\r\n" +
                    "    xlat_mutable_samplelength = tmpvar_26;\r\n" +
                    "    vec3 tmpvar_27;\r\n" +
                    "    tmpvar_27 = (vec3(-0.5, 0.0, 0.5) * tmpvar_26);\r\n" +
                    "    vec2 tmpvar_28;\r\n" +
                    "    tmpvar_28 = (vec2(-0.353553, 0.353553) * tmpvar_26);\r\n" +
                    "    vec2 tmpvar_29;\r\n" +
                    "    tmpvar_29 = (abs(dFdx(tmpvar_21)) + abs(dFdy(tmpvar_21)));\r\n" +
                    "    vec4 tmpvar_30;\r\n" +
                    "    tmpvar_30.w = 1.0;\r\n" +
                    "    tmpvar_30.xyz = (((((((((texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_28))) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_27.yz)))) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_28.yy)))) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_27.xy)))) + texture2D (_Cam2Tex, tmpvar_21)) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_27.zy)))) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_28.xx)))) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_27.yx)))) + texture2D (_Cam2Tex, (tmpvar_21 + (tmpvar_29 * tmpvar_28.yx)))) * 0.111111).xyz;\r\n" +
                    "    tmpvar_25 = tmpvar_30;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_25 = tmpvar_15;\r\n" +
                    "  };\r\n" +
                    "  vec2 tmpvar_31;\r\n" +
                    "  tmpvar_31 = (xlv_TEXCOORD3.xy / xlv_TEXCOORD3.w);\r\n" +
                    "  bool tmpvar_32;\r\n" +
                    "  if ((xlv_TEXCOORD3.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_33;\r\n" +
                    "    tmpvar_33.xy = tmpvar_31;\r\n" +
                    "    tmpvar_33.zw = (1.0 - tmpvar_31);\r\n" +
                    "    bvec4 tmpvar_34;\r\n" +
                    "    tmpvar_34 = greaterThanEqual (tmpvar_33, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_32 = (((tmpvar_34.x && tmpvar_34.y) && tmpvar_34.z) && tmpvar_34.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_32 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_35;\r\n" +
                    "  if (tmpvar_32) {\r\n" +
                    "    float tmpvar_36;\r\n" +
                    "    tmpvar_36 = (xlat_mutable_samplelength * 0.75);\r\n" +
                    "    xlat_mutable_samplelength = tmpvar_36;\r\n" +
                    "    vec3 tmpvar_37;\r\n" +
                    "    tmpvar_37 = (vec3(-0.5, 0.0, 0.5) * tmpvar_36);\r\n" +
                    "    vec2 tmpvar_38;\r\n" +
                    "    tmpvar_38 = (vec2(-0.353553, 0.353553) * tmpvar_36);\r\n" +
                    "    vec2 tmpvar_39;\r\n" +
                    "    tmpvar_39 = (abs(dFdx(tmpvar_31)) + abs(dFdy(tmpvar_31)));\r\n" +
                    "    vec4 tmpvar_40;\r\n" +
                    "    tmpvar_40.w = 1.0;\r\n" +
                    "    tmpvar_40.xyz = (((((((((texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_38))) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_37.yz)))) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_38.yy)))) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_37.xy)))) + texture2D (_Cam3Tex, tmpvar_31)) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_37.zy)))) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_38.xx)))) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_37.yx)))) + texture2D (_Cam3Tex, (tmpvar_31 + (tmpvar_39 * tmpvar_38.yx)))) * 0.111111).xyz;\r\n" +
                    "    tmpvar_35 = tmpvar_40;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_35 = tmpvar_25;\r\n" +
                    "  };\r\n" +
                    "  gl_FragData[0] = (tmpvar_35 * float((xlv_TEXCOORD6 <= 1.0)));\r\n" +
                    "}\r\n" +
                    "#endif\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d9 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_9X\" }\r\n" +
                    "Bind \"vertex\" Vertex\r\n" +
                    "Matrix 0 [glstate_matrix_mvp]\r\n" +
                    "Matrix 4 [_Cam0Matrix]\r\n" +
                    "Matrix 8 [_Cam1Matrix]\r\n" +
                    "Matrix 12 [_Cam2Matrix]\r\n" +
                    "Matrix 16 [_Cam3Matrix]\r\n" +
                    "Float 20 [_yOffset]\r\n" +
                    "Float 21 [_AspectRatio]\r\n" +
                    "Float 22 [_xScale]\r\n" +
                    "Float 23 [_yScale]\r\n" +
                    "Float 24 [_zScale]\r\n" +
                    "Float 25 [_zShift]\r\n" +
                    "Float 26 [_LensZoomToHeight]\r\n" +
                    "Vector 27 [_scale]\r\n" +
                    "Float 28 [_yShift]\r\n" +
                    "\"vs_3_0\r\n" +
                    "; 77 ALU, 4 FLOW\r\n" +
                    "dcl_position0 v0\r\n" +
                    "dcl_position o0\r\n" +
                    "dcl_texcoord0 o1\r\n" +
                    "dcl_texcoord1 o2\r\n" +
                    "dcl_texcoord2 o3\r\n" +
                    "dcl_texcoord3 o4\r\n" +
                    "dcl_texcoord6 o5\r\n" +
                    "def c29, 0.00000000, 0.50000000, 0.00100000, -0.21215820\r\n" +
                    "def c30, -0.01872253, 0.07427979, 1.57031250, 1.00000000\r\n" +
                    "def c31, 2.00000000, 3.14062500, 0.63671875, 0.68750000\r\n" +
                    "def c32, 0.27978516, 0.73486328, 0.34716797, 0.09771729\r\n" +
                    "def c33, 0.92187500, 0, 0, 0\r\n" +
                    "mul r0.xyz, v0, c27\r\n" +
                    "mov r0.w, v0\r\n" +
                    "dp4 r1.w, r0, c3\r\n" +
                    "dp4 r1.z, r0, c2\r\n" +
                    "dp4 r1.y, r0, c1\r\n" +
                    "dp4 r1.x, r0, c0\r\n" +
                    "mov r2.x, c29\r\n" +
                    "mov r3.x, c23\r\n" +
                    "mov r2.w, c22.x\r\n" +
                    "if_lt c26.x, r2.x\r\n" +
                    "mov r2.x, c29\r\n" +
                    "else\r\n" +
                    "mov r1.w, c29.y\r\n" +
                    "if_lt c26.x, r1.w\r\n" +
                    "mov r1.w, c23.x\r\n" +
                    "mul r3.x, c21, r1.w\r\n" +
                    "else\r\n" +
                    "rcp r1.w, c21.x\r\n" +
                    "mul r2.w, r1, c22.x\r\n" +
                    "endif\r\n" +
                    "mov r1.w, c25.x\r\n" +
                    "mad r1.z, r1, c24.x, -r1.w\r\n" +
                    "mov r2.xy, r1\r\n" +
                    "mov r2.z, r1\r\n" +
                    "dp3 r1.w, r2, r2\r\n" +
                    "rsq r2.y, r1.w\r\n" +
                    "mul r1.z, r2.y, r1\r\n" +
                    "abs r1.w, r1.z\r\n" +
                    "add r2.z, -r1.w, c30.w\r\n" +
                    "mad r2.x, r1.w, c30, c30.y\r\n" +
                    "mad r2.x, r2, r1.w, c29.w\r\n" +
                    "rsq r2.z, r2.z\r\n" +
                    "rcp r2.z, r2.z\r\n" +
                    "mad r1.w, r2.x, r1, c30.z\r\n" +
                    "mul r1.w, r1, r2.z\r\n" +
                    "slt r1.z, r1, c29.x\r\n" +
                    "mul r2.x, r1.z, r1.w\r\n" +
                    "mad r1.w, -r2.x, c31.x, r1\r\n" +
                    "mad r1.z, r1, c31.y, r1.w\r\n" +
                    "mul r2.x, r1.z, c31.z\r\n" +
                    "mul r1.z, r2.x, r2.x\r\n" +
                    "mul r1.w, r2.x, r1.z\r\n" +
                    "mul r2.z, r2.x, r1.w\r\n" +
                    "mul r3.y, r2.x, r2.z\r\n" +
                    "mul r3.z, -r3.y, c31.w\r\n" +
                    "mul r3.y, r2.x, r3\r\n" +
                    "mad r3.y, r3, c32.x, r3.z\r\n" +
                    "mad r2.z, r2, c32.y, r3.y\r\n" +
                    "mad r1.w, -r1, c32.z, r2.z\r\n" +
                    "mad r2.z, r1, c32.w, r1.w\r\n" +
                    "mul r1.zw, r1.xyxy, r1.xyxy\r\n" +
                    "add r1.z, r1, r1.w\r\n" +
                    "mad r2.z, r2.x, c33.x, r2\r\n" +
                    "add r1.w, r2.x, -r2.z\r\n" +
                    "rsq r1.z, r1.z\r\n" +
                    "mad r2.x, r1.w, c28, r2.z\r\n" +
                    "mul r1.xy, r1.z, r1\r\n" +
                    "mul r1.xy, r1, r2.x\r\n" +
                    "add r1.y, r1, c20.x\r\n" +
                    "rcp r1.z, r2.y\r\n" +
                    "mul r1.y, r1, r3.x\r\n" +
                    "mul r1.x, r1, r2.w\r\n" +
                    "mul r1.z, r1, c29\r\n" +
                    "mov r1.w, c30\r\n" +
                    "endif\r\n" +
                    "mov o0, r1\r\n" +
                    "dp4 o1.w, r0, c7\r\n" +
                    "dp4 o1.z, r0, c6\r\n" +
                    "dp4 o1.y, r0, c5\r\n" +
                    "dp4 o1.x, r0, c4\r\n" +
                    "dp4 o2.w, r0, c11\r\n" +
                    "dp4 o2.z, r0, c10\r\n" +
                    "dp4 o2.y, r0, c9\r\n" +
                    "dp4 o2.x, r0, c8\r\n" +
                    "dp4 o3.w, r0, c15\r\n" +
                    "dp4 o3.z, r0, c14\r\n" +
                    "dp4 o3.y, r0, c13\r\n" +
                    "dp4 o3.x, r0, c12\r\n" +
                    "dp4 o4.w, r0, c19\r\n" +
                    "dp4 o4.z, r0, c18\r\n" +
                    "dp4 o4.y, r0, c17\r\n" +
                    "dp4 o4.x, r0, c16\r\n" +
                    "mov o5.x, r2\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d11 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_9X\" }\r\n" +
                    "Bind \"vertex\" Vertex\r\n" +
                    "ConstBuffer \"$Globals\" 400 \r\n" +
                    "Matrix 32 [_Cam0Matrix] 4\r\n" +
                    "Matrix 96 [_Cam1Matrix] 4\r\n" +
                    "Matrix 160 [_Cam2Matrix] 4\r\n" +
                    "Matrix 224 [_Cam3Matrix] 4\r\n" +
                    "Float 352 [_yOffset]\r\n" +
                    "Float 356 [_AspectRatio]\r\n" +
                    "Float 360 [_xScale]\r\n" +
                    "Float 364 [_yScale]\r\n" +
                    "Float 368 [_zScale]\r\n" +
                    "Float 372 [_zShift]\r\n" +
                    "Float 376 [_LensZoomToHeight]\r\n" +
                    "Vector 384 [_scale] 3\r\n" +
                    "Float 396 [_yShift]\r\n" +
                    "ConstBuffer \"UnityPerDraw\" 336 \r\n" +
                    "Matrix 0 [glstate_matrix_mvp] 4\r\n" +
                    "BindCB \"$Globals\" 0\r\n" +
                    "BindCB \"UnityPerDraw\" 1\r\n" +
                    "\"vs_4_0\r\n" +
                    "eefiecedkipmdmecpiddkohoinaijlaamdjnboknabaaaaaanaakaaaaadaaaaaa\r\n" +
                    "cmaaaaaakaaaaaaafiabaaaaejfdeheogmaaaaaaadaaaaaaaiaaaaaafaaaaaaa\r\n" +
                    "aaaaaaaaaaaaaaaaadaaaaaaaaaaaaaaapapaaaafjaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaabaaaaaaahaaaaaagaaaaaaaaaaaaaaaaaaaaaaaadaaaaaaacaaaaaa\r\n" +
                    "apaaaaaafaepfdejfeejepeoaaeoepfcenebemaafeeffiedepepfceeaaklklkl\r\n" +
                    "epfdeheolaaaaaaaagaaaaaaaiaaaaaajiaaaaaaaaaaaaaaabaaaaaaadaaaaaa\r\n" +
                    "aaaaaaaaapaaaaaakeaaaaaaaaaaaaaaaaaaaaaaadaaaaaaabaaaaaaapaaaaaa\r\n" +
                    "keaaaaaaabaaaaaaaaaaaaaaadaaaaaaacaaaaaaapaaaaaakeaaaaaaacaaaaaa\r\n" +
                    "aaaaaaaaadaaaaaaadaaaaaaapaaaaaakeaaaaaaadaaaaaaaaaaaaaaadaaaaaa\r\n" +
                    "aeaaaaaaapaaaaaakeaaaaaaagaaaaaaaaaaaaaaadaaaaaaafaaaaaaabaoaaaa\r\n" +
                    "fdfgfpfaepfdejfeejepeoaafeeffiedepepfceeaaklklklfdeieefchaajaaaa\r\n" +
                    "eaaaabaafmacaaaafjaaaaaeegiocaaaaaaaaaaabjaaaaaafjaaaaaeegiocaaa\r\n" +
                    "abaaaaaaaeaaaaaafpaaaaadpcbabaaaaaaaaaaaghaaaaaepccabaaaaaaaaaaa\r\n" +
                    "abaaaaaagfaaaaadpccabaaaabaaaaaagfaaaaadpccabaaaacaaaaaagfaaaaad\r\n" +
                    "pccabaaaadaaaaaagfaaaaadpccabaaaaeaaaaaagfaaaaadbccabaaaafaaaaaa\r\n" +
                    "giaaaaacaeaaaaaadiaaaaaihcaabaaaaaaaaaaaegbcbaaaaaaaaaaaegiccaaa\r\n" +
                    "aaaaaaaabiaaaaaadiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaa\r\n" +
                    "abaaaaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaabaaaaaaaaaaaaaa\r\n" +
                    "agaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaa\r\n" +
                    "abaaaaaaacaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaa\r\n" +
                    "abaaaaaaegiocaaaabaaaaaaadaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaa\r\n" +
                    "dbaaaaaiicaabaaaaaaaaaaackiacaaaaaaaaaaabhaaaaaaabeaaaaaaaaaaaaa\r\n" +
                    "bpaaaeaddkaabaaaaaaaaaaadgaaaaafpccabaaaaaaaaaaaegaobaaaabaaaaaa\r\n" +
                    "dgaaaaafbccabaaaafaaaaaaabeaaaaaaaaaaaaabcaaaaabdbaaaaaiicaabaaa\r\n" +
                    "aaaaaaaackiacaaaaaaaaaaabhaaaaaaabeaaaaaaaaaaadpdiaaaaajccaabaaa\r\n" +
                    "acaaaaaabkiacaaaaaaaaaaabgaaaaaadkiacaaaaaaaaaaabgaaaaaaaoaaaaaj\r\n" +
                    "ecaabaaaacaaaaaackiacaaaaaaaaaaabgaaaaaabkiacaaaaaaaaaaabgaaaaaa\r\n" +
                    "dgaaaaagjcaabaaaacaaaaaakgiocaaaaaaaaaaabgaaaaaadhaaaaajdcaabaaa\r\n" +
                    "acaaaaaapgapbaaaaaaaaaaaegaabaaaacaaaaaaogakbaaaacaaaaaadcaaaaam\r\n" +
                    "ecaabaaaabaaaaaackaabaaaabaaaaaaakiacaaaaaaaaaaabhaaaaaabkiacaia\r\n" +
                    "ebaaaaaaaaaaaaaabhaaaaaabaaaaaahicaabaaaaaaaaaaaegacbaaaabaaaaaa\r\n" +
                    "egacbaaaabaaaaaaelaaaaaficaabaaaaaaaaaaadkaabaaaaaaaaaaaaoaaaaah\r\n" +
                    "ecaabaaaabaaaaaackaabaaaabaaaaaadkaabaaaaaaaaaaaaaaaaaaiicaabaaa\r\n" +
                    "abaaaaaackaabaiambaaaaaaabaaaaaaabeaaaaaaaaaiadpelaaaaaficaabaaa\r\n" +
                    "abaaaaaadkaabaaaabaaaaaadcaaaaakecaabaaaacaaaaaaabeaaaaadagojjlm\r\n" +
                    "ckaabaiaibaaaaaaabaaaaaaabeaaaaachbgjidndcaaaaakecaabaaaacaaaaaa\r\n" +
                    "ckaabaaaacaaaaaackaabaiaibaaaaaaabaaaaaaabeaaaaaiedefjlodcaaaaak\r\n" +
                    "ecaabaaaacaaaaaackaabaaaacaaaaaackaabaiaibaaaaaaabaaaaaaabeaaaaa\r\n" +
                    "keanmjdpdiaaaaahicaabaaaacaaaaaadkaabaaaabaaaaaackaabaaaacaaaaaa\r\n" +
                    "dcaaaaajicaabaaaacaaaaaadkaabaaaacaaaaaaabeaaaaaaaaaaamaabeaaaaa\r\n" +
                    "nlapejeadbaaaaaiecaabaaaabaaaaaackaabaaaabaaaaaackaabaiaebaaaaaa\r\n" +
                    "abaaaaaaabaaaaahecaabaaaabaaaaaackaabaaaabaaaaaadkaabaaaacaaaaaa\r\n" +
                    "dcaaaaajecaabaaaabaaaaaackaabaaaacaaaaaadkaabaaaabaaaaaackaabaaa\r\n" +
                    "abaaaaaadiaaaaahicaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaaidpjccdp\r\n" +
                    "diaaaaahecaabaaaacaaaaaackaabaaaabaaaaaadkaabaaaabaaaaaadiaaaaah\r\n" +
                    "icaabaaaacaaaaaadkaabaaaabaaaaaackaabaaaacaaaaaadiaaaaahbcaabaaa\r\n" +
                    "adaaaaaadkaabaaaabaaaaaadkaabaaaacaaaaaadiaaaaahccaabaaaadaaaaaa\r\n" +
                    "dkaabaaaabaaaaaaakaabaaaadaaaaaadiaaaaahicaabaaaabaaaaaadkaabaaa\r\n" +
                    "abaaaaaabkaabaaaadaaaaaadiaaaaahccaabaaaadaaaaaabkaabaaaadaaaaaa\r\n" +
                    "abeaaaaabebhoadodcaaaaakicaabaaaabaaaaaadkaabaaaabaaaaaaabeaaaaa\r\n" +
                    "lhggdgdobkaabaiaebaaaaaaadaaaaaadcaaaaajicaabaaaabaaaaaaakaabaaa\r\n" +
                    "adaaaaaaabeaaaaaphjkopdodkaabaaaabaaaaaadcaaaaakicaabaaaabaaaaaa\r\n" +
                    "dkaabaiaebaaaaaaacaaaaaaabeaaaaangfggcdodkaabaaaabaaaaaadcaaaaaj\r\n" +
                    "icaabaaaabaaaaaackaabaaaacaaaaaaabeaaaaabbmdhodndkaabaaaabaaaaaa\r\n" +
                    "dcaaaaajicaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaagiehbgdpdkaabaaa\r\n" +
                    "abaaaaaadcaaaaakecaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaaidpjccdp\r\n" +
                    "dkaabaiaebaaaaaaabaaaaaadcaaaaakecaabaaaabaaaaaadkiacaaaaaaaaaaa\r\n" +
                    "biaaaaaackaabaaaabaaaaaadkaabaaaabaaaaaaapaaaaahicaabaaaabaaaaaa\r\n" +
                    "egaabaaaabaaaaaaegaabaaaabaaaaaaelaaaaaficaabaaaabaaaaaadkaabaaa\r\n" +
                    "abaaaaaaaaaaaaahicaabaaaabaaaaaadkaabaaaabaaaaaaabeaaaaaokbmaiac\r\n" +
                    "aoaaaaakicaabaaaabaaaaaaaceaaaaaaaaaiadpaaaaiadpaaaaiadpaaaaiadp\r\n" +
                    "dkaabaaaabaaaaaadiaaaaahdcaabaaaabaaaaaapgapbaaaabaaaaaaegaabaaa\r\n" +
                    "abaaaaaadiaaaaahbcaabaaaabaaaaaackaabaaaabaaaaaaakaabaaaabaaaaaa\r\n" +
                    "dcaaaaakccaabaaaabaaaaaabkaabaaaabaaaaaackaabaaaabaaaaaaakiacaaa\r\n" +
                    "aaaaaaaabgaaaaaadiaaaaahdccabaaaaaaaaaaaegaabaaaacaaaaaaegaabaaa\r\n" +
                    "abaaaaaadiaaaaaheccabaaaaaaaaaaadkaabaaaaaaaaaaaabeaaaaagpbciddk\r\n" +
                    "dgaaaaaficcabaaaaaaaaaaaabeaaaaaaaaaiadpdgaaaaafbccabaaaafaaaaaa\r\n" +
                    "ckaabaaaabaaaaaabfaaaaabdiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaadaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "acaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaaeaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaak\r\n" +
                    "pccabaaaabaaaaaaegiocaaaaaaaaaaaafaaaaaapgbpbaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "ahaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaaagaaaaaaagaabaaa\r\n" +
                    "aaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "aiaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpccabaaaacaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaajaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaadiaaaaai\r\n" +
                    "pcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaaaaaaaaaaalaaaaaadcaaaaak\r\n" +
                    "pcaabaaaabaaaaaaegiocaaaaaaaaaaaakaaaaaaagaabaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaaamaaaaaakgakbaaa\r\n" +
                    "aaaaaaaaegaobaaaabaaaaaadcaaaaakpccabaaaadaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "anaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaadiaaaaaipcaabaaaabaaaaaa\r\n" +
                    "fgafbaaaaaaaaaaaegiocaaaaaaaaaaaapaaaaaadcaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaaoaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaak\r\n" +
                    "pcaabaaaaaaaaaaaegiocaaaaaaaaaaabaaaaaaakgakbaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadcaaaaakpccabaaaaeaaaaaaegiocaaaaaaaaaaabbaaaaaapgbpbaaa\r\n" +
                    "aaaaaaaaegaobaaaaaaaaaaadoaaaaab\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"opengl \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_5X\" }\r\n" +
                    "\"!!GLSL\r\n" +
                    "#ifdef VERTEX\r\n" +
                    "#define OMNIMAP_MULTISAMPLE_5X 1\r\n" +
                    "#define SHADER_API_OPENGL 1\r\n" +
                    "#define SHADER_API_DESKTOP 1\r\n" +
                    "#line 150\r\n" +
                    "struct v2f_vertex_lit {\r\n" +
                    "    vec2 uv;\r\n" +
                    "    vec4 diff;\r\n" +
                    "    vec4 spec;\r\n" +
                    "};\r\n" +
                    "#line 186\r\n" +
                    "struct v2f_img {\r\n" +
                    "    vec4 pos;\r\n" +
                    "    vec2 uv;\r\n" +
                    "};\r\n" +
                    "#line 180\r\n" +
                    "struct appdata_img {\r\n" +
                    "    vec4 vertex;\r\n" +
                    "    vec2 texcoord;\r\n" +
                    "};\r\n" +
                    "#line 336\r\n" +
                    "struct v2f {\r\n" +
                    "    vec4 pos;\r\n" +
                    "    vec4 Cam0CoordProj;\r\n" +
                    "    vec4 Cam1CoordProj;\r\n" +
                    "    vec4 Cam2CoordProj;\r\n" +
                    "    vec4 Cam3CoordProj;\r\n" +
                    "    float radius;\r\n" +
                    "};\r\n" +
                    "#line 51\r\n" +
                    "struct appdata_base {\r\n" +
                    "    vec4 vertex;\r\n" +
                    "    vec3 normal;\r\n" +
                    "    vec4 texcoord;\r\n" +
                    "};\r\n" +
                    "uniform vec4 _Time;\r\n" +
                    "uniform vec4 _SinTime;\r\n" +
                    "#line 3\r\n" +
                    "uniform vec4 _CosTime;\r\n" +
                    "uniform vec4 unity_DeltaTime;\r\n" +
                    "uniform vec3 _WorldSpaceCameraPos;\r\n" +
                    "uniform vec4 _ProjectionParams;\r\n" +
                    "#line 7\r\n" +
                    "uniform vec4 _ScreenParams;\r\n" +
                    "uniform vec4 _ZBufferParams;\r\n" +
                    "uniform vec4 unity_CameraWorldClipPlanes[6];\r\n" +
                    "uniform vec4 _WorldSpaceLightPos0;\r\n" +
                    "#line 11\r\n" +
                    "uniform vec4 _LightPositionRange;\r\n" +
                    "uniform vec4 unity_4LightPosX0;\r\n" +
                    "uniform vec4 unity_4LightPosY0;\r\n" +
                    "uniform vec4 unity_4LightPosZ0;\r\n" +
                    "#line 15\r\n" +
                    "uniform vec4 unity_4LightAtten0;\r\n" +
                    "uniform vec4 unity_LightColor[4];\r\n" +
                    "uniform vec4 unity_LightPosition[4];\r\n" +
                    "uniform vec4 unity_LightAtten[4];\r\n" +
                    "#line 19\r\n" +
                    "uniform vec4 unity_SHAr;\r\n" +
                    "uniform vec4 unity_SHAg;\r\n" +
                    "uniform vec4 unity_SHAb;\r\n" +
                    "uniform vec4 unity_SHBr;\r\n" +
                    "#line 23\r\n" +
                    "uniform vec4 unity_SHBg;\r\n" +
                    "uniform vec4 unity_SHBb;\r\n" +
                    "uniform vec4 unity_SHC;\r\n" +
                    "uniform vec3 unity_LightColor0;\r\n" +
                    "uniform vec3 unity_LightColor1;\r\n" +
                    "uniform vec3 unity_LightColor2;\r\n" +
                    "uniform vec3 unity_LightColor3;\r\n" +
                    "#line 27\r\n" +
                    "uniform vec4 unity_ShadowSplitSpheres[4];\r\n" +
                    "uniform vec4 unity_ShadowSplitSqRadii;\r\n" +
                    "uniform vec4 unity_LightShadowBias;\r\n" +
                    "uniform vec4 _LightSplitsNear;\r\n" +
                    "#line 31\r\n" +
                    "uniform vec4 _LightSplitsFar;\r\n" +
                    "uniform mat4 unity_World2Shadow[4];\r\n" +
                    "uniform vec4 _LightShadowData;\r\n" +
                    "uniform vec4 unity_ShadowFadeCenterAndType;\r\n" +
                    "#line 35\r\n" +
                    "uniform mat4 _Object2World;\r\n" +
                    "#line 39\r\n" +
                    "uniform mat4 _World2Object;\r\n" +
                    "uniform vec4 unity_Scale;\r\n" +
                    "uniform mat4 glstate_matrix_transpose_modelview0;\r\n" +
                    "#line 43\r\n" +
                    "#line 47\r\n" +
                    "uniform mat4 unity_MatrixV;\r\n" +
                    "uniform mat4 unity_MatrixVP;\r\n" +
                    "uniform vec4 unity_ColorSpaceGrey;\r\n" +
                    "#line 76\r\n" +
                    "#line 81\r\n" +
                    "#line 86\r\n" +
                    "#line 90\r\n" +
                    "#line 95\r\n" +
                    "#line 119\r\n" +
                    "#line 136\r\n" +
                    "#line 157\r\n" +
                    "#line 165\r\n" +
                    "#line 192\r\n" +
                    "#line 205\r\n" +
                    "#line 214\r\n" +
                    "#line 219\r\n" +
                    "#line 228\r\n" +
                    "#line 233\r\n" +
                    "#line 242\r\n" +
                    "#line 259\r\n" +
                    "#line 264\r\n" +
                    "#line 278\r\n" +
                    "#line 282\r\n" +
                    "#line 286\r\n" +
                    "uniform float samplelength;\r\n" +
                    "#line 346\r\n" +
                    "uniform mat4 _Cam0Matrix;\r\n" +
                    "uniform mat4 _Cam1Matrix;\r\n" +
                    "uniform mat4 _Cam2Matrix;\r\n" +
                    "uniform mat4 _Cam3Matrix;\r\n" +
                    "#line 350\r\n" +
                    "uniform mat4 _MVPNoScaleMatrix;\r\n" +
                    "uniform float _yOffset;\r\n" +
                    "uniform float _AspectRatio;\r\n" +
                    "uniform float _xScale;\r\n" +
                    "#line 354\r\n" +
                    "uniform float _yScale;\r\n" +
                    "uniform float _zScale;\r\n" +
                    "uniform float _zShift;\r\n" +
                    "uniform float _LensZoomToHeight;\r\n" +
                    "#line 358\r\n" +
                    "uniform vec3 _scale;\r\n" +
                    "uniform float _yShift;\r\n" +
                    "uniform sampler2D _Cam0Tex;\r\n" +
                    "uniform sampler2D _Cam1Tex;\r\n" +
                    "#line 396\r\n" +
                    "uniform sampler2D _Cam2Tex;\r\n" +
                    "uniform sampler2D _Cam3Tex;\r\n" +
                    "float xlat_mutable__yScale = _yScale;\r\n" +
                    "float xlat_mutable__xScale = _xScale;\r\n" +
                    "float FThetaToBangTheta( in float R );\r\n" +
                    "v2f vert( in appdata_base v );\r\n" +
                    "#line 332\r\n" +
                    "float FThetaToBangTheta( in float R ) {\r\n" +
                    "    #line 334\r\n" +
                    "    return (((((((((((0.2798 * R) * R) * R) * R) * R) * R) - (((((0.6875 * R) * R) * R) * R) * R)) + ((((0.7351 * R) * R) * R) * R)) - (((0.3472 * R) * R) * R)) + ((0.0977 * R) * R)) + (0.9221 * R));\r\n" +
                    "}\r\n" +
                    "#line 360\r\n" +
                    "v2f vert( in appdata_base v ) {\r\n" +
                    "    #line 362\r\n" +
                    "    v2f o;\r\n" +
                    "    v.vertex.xyz = (v.vertex.xyz * _scale);\r\n" +
                    "    vec4 target = (gl_ModelViewProjectionMatrix * v.vertex);\r\n" +
                    "    if ((_LensZoomToHeight < 0.0)){\r\n" +
                    "        #line 367\r\n" +
                    "        o.radius = 0.0;\r\n" +
                    "        o.pos = target;\r\n" +
                    "    }\r\n" +
                    "    else{\r\n" +
                    "        #line 372\r\n" +
                    "        if ((_LensZoomToHeight < 0.5)){\r\n" +
                    "            xlat_mutable__yScale *= _AspectRatio;\r\n" +
                    "        }\r\n" +
                    "        else{\r\n" +
                    "            xlat_mutable__xScale /= _AspectRatio;\r\n" +
                    "        }\r\n" +
                    "        float Z = ((target.z * _zScale) - _zShift);\r\n" +
                    "        float D = length(vec3( target.x, target.y, Z));\r\n" +
                    "        #line 376\r\n" +
                    "        float R = (0.63662 * acos((Z / D)));\r\n" +
                    "        R = mix( FThetaToBangTheta( R), R, _yShift);\r\n" +
                    "        float l = (1.0 / (length(target.xy) + 1e-37));\r\n" +
                    "        vec2 thetavec = (target.xy * vec2( l, l));\r\n" +
                    "        #line 380\r\n" +
                    "        o.pos.xy = (thetavec * R);\r\n" +
                    "        o.pos.y = (o.pos.y + _yOffset);\r\n" +
                    "        o.pos.x *= xlat_mutable__xScale;\r\n" +
                    "        o.pos.y *= xlat_mutable__yScale;\r\n" +
                    "        #line 384\r\n" +
                    "        o.pos.w = 1.0;\r\n" +
                    "        o.pos.z = (D / 1000.0);\r\n" +
                    "        o.radius = R;\r\n" +
                    "    }\r\n" +
                    "    #line 388\r\n" +
                    "    o.Cam0CoordProj = (_Cam0Matrix * v.vertex);\r\n" +
                    "    o.Cam1CoordProj = (_Cam1Matrix * v.vertex);\r\n" +
                    "    o.Cam2CoordProj = (_Cam2Matrix * v.vertex);\r\n" +
                    "    o.Cam3CoordProj = (_Cam3Matrix * v.vertex);\r\n" +
                    "    #line 392\r\n" +
                    "    return o;\r\n" +
                    "}\r\n" +
                    "varying vec4 xlv_TEXCOORD0;\r\n" +
                    "varying vec4 xlv_TEXCOORD1;\r\n" +
                    "varying vec4 xlv_TEXCOORD2;\r\n" +
                    "varying vec4 xlv_TEXCOORD3;\r\n" +
                    "varying float xlv_TEXCOORD6;\r\n" +
                    "void main() {\r\n" +
                    "    v2f xl_retval;\r\n" +
                    "    appdata_base xlt_v;\r\n" +
                    "    xlt_v.vertex = vec4(gl_Vertex);\r\n" +
                    "    xlt_v.normal = vec3(gl_Normal);\r\n" +
                    "    xlt_v.texcoord = vec4(gl_MultiTexCoord0);\r\n" +
                    "    xl_retval = vert( xlt_v);\r\n" +
                    "    gl_Position = vec4( xl_retval.pos);\r\n" +
                    "    xlv_TEXCOORD0 = vec4( xl_retval.Cam0CoordProj);\r\n" +
                    "    xlv_TEXCOORD1 = vec4( xl_retval.Cam1CoordProj);\r\n" +
                    "    xlv_TEXCOORD2 = vec4( xl_retval.Cam2CoordProj);\r\n" +
                    "    xlv_TEXCOORD3 = vec4( xl_retval.Cam3CoordProj);\r\n" +
                    "    xlv_TEXCOORD6 = float( xl_retval.radius);\r\n" +
                    "}\r\n" +
                    "#endif\r\n" +
                    "#ifdef FRAGMENT\r\n" +
                    "varying float xlv_TEXCOORD6;\r\n" +
                    "varying vec4 xlv_TEXCOORD3;\r\n" +
                    "varying vec4 xlv_TEXCOORD2;\r\n" +
                    "varying vec4 xlv_TEXCOORD1;\r\n" +
                    "varying vec4 xlv_TEXCOORD0;\r\n" +
                    "float xlat_mutable_samplelength;\r\n" +
                    "uniform sampler2D _Cam3Tex;\r\n" +
                    "uniform sampler2D _Cam2Tex;\r\n" +
                    "uniform sampler2D _Cam1Tex;\r\n" +
                    "uniform sampler2D _Cam0Tex;\r\n" +
                    "uniform float samplelength;\r\n" +
                    "void main ()\r\n" +
                    "{\r\n" +
                    "  vec4 tmpvar_1;\r\n" +
                    "  vec2 tmpvar_2;\r\n" +
                    "  tmpvar_2 = (xlv_TEXCOORD0.xy / xlv_TEXCOORD0.w);\r\n" +
                    "  xlat_mutable_samplelength = (samplelength * 0.33);\r\n" +
                    "  vec2 tmpvar_3;\r\n" +
                    "  tmpvar_3 = ((abs(dFdx(tmpvar_2)) + abs(dFdy(tmpvar_2))) * xlat_mutable_samplelength);\r\n" +
                    "  vec4 tmpvar_4;\r\n" +
                    "  tmpvar_4.w = 1.0;\r\n" +
                    "  tmpvar_4.xyz = (((((texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_3 * vec2(0.21, 0.69)))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_3 * vec2(0.21, -0.69))))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_3 * vec2(-0.21, 0.69))))) + texture2D (_Cam0Tex, (tmpvar_2 + (tmpvar_3 * vec2(-0.21, -0.69))))) + (texture2D (_Cam0Tex, tmpvar_2) * 2.0)) * 0.166666).xyz;\r\n" +
                    "  bool tmpvar_5;\r\n" +
                    "  if ((xlv_TEXCOORD0.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_6;\r\n" +
                    "    tmpvar_6.xy = tmpvar_2;\r\n" +
                    "    tmpvar_6.zw = (1.0 - tmpvar_2);\r\n" +
                    "    bvec4 tmpvar_7;\r\n" +
                    "    tmpvar_7 = greaterThanEqual (tmpvar_6, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_5 = (((tmpvar_7.x && tmpvar_7.y) && tmpvar_7.z) && tmpvar_7.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_5 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  tmpvar_1 = (tmpvar_4 * float(tmpvar_5));\r\n" +
                    "  vec2 tmpvar_8;\r\n" +
                    "  tmpvar_8 = (xlv_TEXCOORD1.xy / xlv_TEXCOORD1.w);\r\n" +
                    "  bool tmpvar_9;\r\n" +
                    "  if ((xlv_TEXCOORD1.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_10;\r\n" +
                    "    tmpvar_10.xy = tmpvar_8;\r\n" +
                    "    tmpvar_10.zw = (1.0 - tmpvar_8);\r\n" +
                    "    bvec4 tmpvar_11;\r\n" +
                    "    tmpvar_11 = greaterThanEqual (tmpvar_10, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_9 = (((tmpvar_11.x && tmpvar_11.y) && tmpvar_11.z) && tmpvar_11.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_9 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_12;\r\n" +
                    "  if (tmpvar_9) {\r\n" +
                    "    float tmpvar_13;\r\n" +
                    "    tmpvar_13 = (xlat_mutable_samplelength * 0.33);\r\n" +
                    "    xlat_mutable_samplelength = tmpvar_13;\r\n" +
                    "    vec2 tmpvar_14;\r\n" +
                    "    tmpvar_14 = ((abs(dFdx(tmpvar_8)) + abs(dFdy(tmpvar_8))) * tmpvar_13);\r\n" +
                    "    vec4 tmpvar_15;\r\n" +
                    "    tmpvar_15.w = 1.0;\r\n" +
                    "    tmpvar_15.xyz = (((((texture2D (_Cam1Tex, (tmpvar_8 + (tmpvar_14 * vec2(0.21, 0.69)))) + texture2D (_Cam1Tex, (tmpvar_8 + (tmpvar_14 * vec2(0.21, -0.69))))) + texture2D (_Cam1Tex, (tmpvar_8 + (tmpvar_14 * vec2(-0.21, 0.69))))) + texture2D (_Cam1Tex, (tmpvar_8 + (tmpvar_14 * vec2(-0.21, -0.69))))) + (texture2D (_Cam1Tex, tmpvar_8) * 2.0)) * 0.166666).xyz;\r\n" +
                    "    tmpvar_12 = tmpvar_15;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_12 = tmpvar_1;\r\n" +
                    "  };\r\n" +
                    "  vec2 tmpvar_16;\r\n" +
                    "  tmpvar_16 = (xlv_TEXCOORD2.xy / xlv_TEXCOORD2.w);\r\n" +
                    "  bool tmpvar_17;\r\n" +
                    "  if ((xlv_TEXCOORD2.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_18;\r\n" +
                    "    tmpvar_18.xy = tmpvar_16;\r\n" +
                    "    tmpvar_18.zw = (1.0 - tmpvar_16);\r\n" +
                    "    bvec4 tmpvar_19;\r\n" +
                    "    tmpvar_19 = greaterThanEqual (tmpvar_18, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_17 = (((tmpvar_19.x && tmpvar_19.y) && tmpvar_19.z) && tmpvar_19.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_17 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_20;\r\n" +
                    "  if (tmpvar_17) {\r\n" +
                    "    float tmpvar_21;\r\n" +
                    "    tmpvar_21 = (xlat_mutable_samplelength * 0.33);\r\n" +
                    "    xlat_mutable_samplelength = tmpvar_21;\r\n" +
                    "    vec2 tmpvar_22;\r\n" +
                    "    tmpvar_22 = ((abs(dFdx(tmpvar_16)) + abs(dFdy(tmpvar_16))) * tmpvar_21);\r\n" +
                    "    vec4 tmpvar_23;\r\n" +
                    "    tmpvar_23.w = 1.0;\r\n" +
                    "    tmpvar_23.xyz = (((((texture2D (_Cam2Tex, (tmpvar_16 + (tmpvar_22 * vec2(0.21, 0.69)))) + texture2D (_Cam2Tex, (tmpvar_16 + (tmpvar_22 * vec2(0.21, -0.69))))) + texture2D (_Cam2Tex, (tmpvar_16 + (tmpvar_22 * vec2(-0.21, 0.69))))) + texture2D (_Cam2Tex, (tmpvar_16 + (tmpvar_22 * vec2(-0.21, -0.69))))) + (texture2D (_Cam2Tex, tmpvar_16) * 2.0)) * 0.166666).xyz;\r\n" +
                    "    tmpvar_20 = tmpvar_23;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_20 = tmpvar_12;\r\n" +
                    "  };\r\n" +
                    "  vec2 tmpvar_24;\r\n" +
                    "  tmpvar_24 = (xlv_TEXCOORD3.xy / xlv_TEXCOORD3.w);\r\n" +
                    "  bool tmpvar_25;\r\n" +
                    "  if ((xlv_TEXCOORD3.w >= 0.0)) {\r\n" +
                    "    vec4 tmpvar_26;\r\n" +
                    "    tmpvar_26.xy = tmpvar_24;\r\n" +
                    "    tmpvar_26.zw = (1.0 - tmpvar_24);\r\n" +
                    "    bvec4 tmpvar_27;\r\n" +
                    "    tmpvar_27 = greaterThanEqual (tmpvar_26, vec4(0.0, 0.0, 0.0, 0.0));\r\n" +
                    "    tmpvar_25 = (((tmpvar_27.x && tmpvar_27.y) && tmpvar_27.z) && tmpvar_27.w);\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_25 = bool(0);\r\n" +
                    "  };\r\n" +
                    "  vec4 tmpvar_28;\r\n" +
                    "  if (tmpvar_25) {\r\n" +
                    "    float tmpvar_29;\r\n" +
                    "    tmpvar_29 = (xlat_mutable_samplelength * 0.33);\r\n" +
                    "    xlat_mutable_samplelength = tmpvar_29;\r\n" +
                    "    vec2 tmpvar_30;\r\n" +
                    "    tmpvar_30 = ((abs(dFdx(tmpvar_24)) + abs(dFdy(tmpvar_24))) * tmpvar_29);\r\n" +
                    "    vec4 tmpvar_31;\r\n" +
                    "    tmpvar_31.w = 1.0;\r\n" +
                    "    tmpvar_31.xyz = (((((texture2D (_Cam3Tex, (tmpvar_24 + (tmpvar_30 * vec2(0.21, 0.69)))) + texture2D (_Cam3Tex, (tmpvar_24 + (tmpvar_30 * vec2(0.21, -0.69))))) + texture2D (_Cam3Tex, (tmpvar_24 + (tmpvar_30 * vec2(-0.21, 0.69))))) + texture2D (_Cam3Tex, (tmpvar_24 + (tmpvar_30 * vec2(-0.21, -0.69))))) + (texture2D (_Cam3Tex, tmpvar_24) * 2.0)) * 0.166666).xyz;\r\n" +
                    "    tmpvar_28 = tmpvar_31;\r\n" +
                    "  } else {\r\n" +
                    "    tmpvar_28 = tmpvar_20;\r\n" +
                    "  };\r\n" +
                    "  gl_FragData[0] = (tmpvar_28 * float((xlv_TEXCOORD6 <= 1.0)));\r\n" +
                    "}\r\n" +
                    "#endif\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d9 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_5X\" }\r\n" +
                    "Bind \"vertex\" Vertex\r\n" +
                    "Matrix 0 [glstate_matrix_mvp]\r\n" +
                    "Matrix 4 [_Cam0Matrix]\r\n" +
                    "Matrix 8 [_Cam1Matrix]\r\n" +
                    "Matrix 12 [_Cam2Matrix]\r\n" +
                    "Matrix 16 [_Cam3Matrix]\r\n" +
                    "Float 20 [_yOffset]\r\n" +
                    "Float 21 [_AspectRatio]\r\n" +
                    "Float 22 [_xScale]\r\n" +
                    "Float 23 [_yScale]\r\n" +
                    "Float 24 [_zScale]\r\n" +
                    "Float 25 [_zShift]\r\n" +
                    "Float 26 [_LensZoomToHeight]\r\n" +
                    "Vector 27 [_scale]\r\n" +
                    "Float 28 [_yShift]\r\n" +
                    "\"vs_3_0\r\n" +
                    "; 77 ALU, 4 FLOW\r\n" +
                    "dcl_position0 v0\r\n" +
                    "dcl_position o0\r\n" +
                    "dcl_texcoord0 o1\r\n" +
                    "dcl_texcoord1 o2\r\n" +
                    "dcl_texcoord2 o3\r\n" +
                    "dcl_texcoord3 o4\r\n" +
                    "dcl_texcoord6 o5\r\n" +
                    "def c29, 0.00000000, 0.50000000, 0.00100000, -0.21215820\r\n" +
                    "def c30, -0.01872253, 0.07427979, 1.57031250, 1.00000000\r\n" +
                    "def c31, 2.00000000, 3.14062500, 0.63671875, 0.68750000\r\n" +
                    "def c32, 0.27978516, 0.73486328, 0.34716797, 0.09771729\r\n" +
                    "def c33, 0.92187500, 0, 0, 0\r\n" +
                    "mul r0.xyz, v0, c27\r\n" +
                    "mov r0.w, v0\r\n" +
                    "dp4 r1.w, r0, c3\r\n" +
                    "dp4 r1.z, r0, c2\r\n" +
                    "dp4 r1.y, r0, c1\r\n" +
                    "dp4 r1.x, r0, c0\r\n" +
                    "mov r2.x, c29\r\n" +
                    "mov r3.x, c23\r\n" +
                    "mov r2.w, c22.x\r\n" +
                    "if_lt c26.x, r2.x\r\n" +
                    "mov r2.x, c29\r\n" +
                    "else\r\n" +
                    "mov r1.w, c29.y\r\n" +
                    "if_lt c26.x, r1.w\r\n" +
                    "mov r1.w, c23.x\r\n" +
                    "mul r3.x, c21, r1.w\r\n" +
                    "else\r\n" +
                    "rcp r1.w, c21.x\r\n" +
                    "mul r2.w, r1, c22.x\r\n" +
                    "endif\r\n" +
                    "mov r1.w, c25.x\r\n" +
                    "mad r1.z, r1, c24.x, -r1.w\r\n" +
                    "mov r2.xy, r1\r\n" +
                    "mov r2.z, r1\r\n" +
                    "dp3 r1.w, r2, r2\r\n" +
                    "rsq r2.y, r1.w\r\n" +
                    "mul r1.z, r2.y, r1\r\n" +
                    "abs r1.w, r1.z\r\n" +
                    "add r2.z, -r1.w, c30.w\r\n" +
                    "mad r2.x, r1.w, c30, c30.y\r\n" +
                    "mad r2.x, r2, r1.w, c29.w\r\n" +
                    "rsq r2.z, r2.z\r\n" +
                    "rcp r2.z, r2.z\r\n" +
                    "mad r1.w, r2.x, r1, c30.z\r\n" +
                    "mul r1.w, r1, r2.z\r\n" +
                    "slt r1.z, r1, c29.x\r\n" +
                    "mul r2.x, r1.z, r1.w\r\n" +
                    "mad r1.w, -r2.x, c31.x, r1\r\n" +
                    "mad r1.z, r1, c31.y, r1.w\r\n" +
                    "mul r2.x, r1.z, c31.z\r\n" +
                    "mul r1.z, r2.x, r2.x\r\n" +
                    "mul r1.w, r2.x, r1.z\r\n" +
                    "mul r2.z, r2.x, r1.w\r\n" +
                    "mul r3.y, r2.x, r2.z\r\n" +
                    "mul r3.z, -r3.y, c31.w\r\n" +
                    "mul r3.y, r2.x, r3\r\n" +
                    "mad r3.y, r3, c32.x, r3.z\r\n" +
                    "mad r2.z, r2, c32.y, r3.y\r\n" +
                    "mad r1.w, -r1, c32.z, r2.z\r\n" +
                    "mad r2.z, r1, c32.w, r1.w\r\n" +
                    "mul r1.zw, r1.xyxy, r1.xyxy\r\n" +
                    "add r1.z, r1, r1.w\r\n" +
                    "mad r2.z, r2.x, c33.x, r2\r\n" +
                    "add r1.w, r2.x, -r2.z\r\n" +
                    "rsq r1.z, r1.z\r\n" +
                    "mad r2.x, r1.w, c28, r2.z\r\n" +
                    "mul r1.xy, r1.z, r1\r\n" +
                    "mul r1.xy, r1, r2.x\r\n" +
                    "add r1.y, r1, c20.x\r\n" +
                    "rcp r1.z, r2.y\r\n" +
                    "mul r1.y, r1, r3.x\r\n" +
                    "mul r1.x, r1, r2.w\r\n" +
                    "mul r1.z, r1, c29\r\n" +
                    "mov r1.w, c30\r\n" +
                    "endif\r\n" +
                    "mov o0, r1\r\n" +
                    "dp4 o1.w, r0, c7\r\n" +
                    "dp4 o1.z, r0, c6\r\n" +
                    "dp4 o1.y, r0, c5\r\n" +
                    "dp4 o1.x, r0, c4\r\n" +
                    "dp4 o2.w, r0, c11\r\n" +
                    "dp4 o2.z, r0, c10\r\n" +
                    "dp4 o2.y, r0, c9\r\n" +
                    "dp4 o2.x, r0, c8\r\n" +
                    "dp4 o3.w, r0, c15\r\n" +
                    "dp4 o3.z, r0, c14\r\n" +
                    "dp4 o3.y, r0, c13\r\n" +
                    "dp4 o3.x, r0, c12\r\n" +
                    "dp4 o4.w, r0, c19\r\n" +
                    "dp4 o4.z, r0, c18\r\n" +
                    "dp4 o4.y, r0, c17\r\n" +
                    "dp4 o4.x, r0, c16\r\n" +
                    "mov o5.x, r2\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d11 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_5X\" }\r\n" +
                    "Bind \"vertex\" Vertex\r\n" +
                    "ConstBuffer \"$Globals\" 400 \r\n" +
                    "Matrix 32 [_Cam0Matrix] 4\r\n" +
                    "Matrix 96 [_Cam1Matrix] 4\r\n" +
                    "Matrix 160 [_Cam2Matrix] 4\r\n" +
                    "Matrix 224 [_Cam3Matrix] 4\r\n" +
                    "Float 352 [_yOffset]\r\n" +
                    "Float 356 [_AspectRatio]\r\n" +
                    "Float 360 [_xScale]\r\n" +
                    "Float 364 [_yScale]\r\n" +
                    "Float 368 [_zScale]\r\n" +
                    "Float 372 [_zShift]\r\n" +
                    "Float 376 [_LensZoomToHeight]\r\n" +
                    "Vector 384 [_scale] 3\r\n" +
                    "Float 396 [_yShift]\r\n" +
                    "ConstBuffer \"UnityPerDraw\" 336 \r\n" +
                    "Matrix 0 [glstate_matrix_mvp] 4\r\n" +
                    "BindCB \"$Globals\" 0\r\n" +
                    "BindCB \"UnityPerDraw\" 1\r\n" +
                    "\"vs_4_0\r\n" +
                    "eefiecedkipmdmecpiddkohoinaijlaamdjnboknabaaaaaanaakaaaaadaaaaaa\r\n" +
                    "cmaaaaaakaaaaaaafiabaaaaejfdeheogmaaaaaaadaaaaaaaiaaaaaafaaaaaaa\r\n" +
                    "aaaaaaaaaaaaaaaaadaaaaaaaaaaaaaaapapaaaafjaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaabaaaaaaahaaaaaagaaaaaaaaaaaaaaaaaaaaaaaadaaaaaaacaaaaaa\r\n" +
                    "apaaaaaafaepfdejfeejepeoaaeoepfcenebemaafeeffiedepepfceeaaklklkl\r\n" +
                    "epfdeheolaaaaaaaagaaaaaaaiaaaaaajiaaaaaaaaaaaaaaabaaaaaaadaaaaaa\r\n" +
                    "aaaaaaaaapaaaaaakeaaaaaaaaaaaaaaaaaaaaaaadaaaaaaabaaaaaaapaaaaaa\r\n" +
                    "keaaaaaaabaaaaaaaaaaaaaaadaaaaaaacaaaaaaapaaaaaakeaaaaaaacaaaaaa\r\n" +
                    "aaaaaaaaadaaaaaaadaaaaaaapaaaaaakeaaaaaaadaaaaaaaaaaaaaaadaaaaaa\r\n" +
                    "aeaaaaaaapaaaaaakeaaaaaaagaaaaaaaaaaaaaaadaaaaaaafaaaaaaabaoaaaa\r\n" +
                    "fdfgfpfaepfdejfeejepeoaafeeffiedepepfceeaaklklklfdeieefchaajaaaa\r\n" +
                    "eaaaabaafmacaaaafjaaaaaeegiocaaaaaaaaaaabjaaaaaafjaaaaaeegiocaaa\r\n" +
                    "abaaaaaaaeaaaaaafpaaaaadpcbabaaaaaaaaaaaghaaaaaepccabaaaaaaaaaaa\r\n" +
                    "abaaaaaagfaaaaadpccabaaaabaaaaaagfaaaaadpccabaaaacaaaaaagfaaaaad\r\n" +
                    "pccabaaaadaaaaaagfaaaaadpccabaaaaeaaaaaagfaaaaadbccabaaaafaaaaaa\r\n" +
                    "giaaaaacaeaaaaaadiaaaaaihcaabaaaaaaaaaaaegbcbaaaaaaaaaaaegiccaaa\r\n" +
                    "aaaaaaaabiaaaaaadiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaa\r\n" +
                    "abaaaaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaabaaaaaaaaaaaaaa\r\n" +
                    "agaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaa\r\n" +
                    "abaaaaaaacaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaa\r\n" +
                    "abaaaaaaegiocaaaabaaaaaaadaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaa\r\n" +
                    "dbaaaaaiicaabaaaaaaaaaaackiacaaaaaaaaaaabhaaaaaaabeaaaaaaaaaaaaa\r\n" +
                    "bpaaaeaddkaabaaaaaaaaaaadgaaaaafpccabaaaaaaaaaaaegaobaaaabaaaaaa\r\n" +
                    "dgaaaaafbccabaaaafaaaaaaabeaaaaaaaaaaaaabcaaaaabdbaaaaaiicaabaaa\r\n" +
                    "aaaaaaaackiacaaaaaaaaaaabhaaaaaaabeaaaaaaaaaaadpdiaaaaajccaabaaa\r\n" +
                    "acaaaaaabkiacaaaaaaaaaaabgaaaaaadkiacaaaaaaaaaaabgaaaaaaaoaaaaaj\r\n" +
                    "ecaabaaaacaaaaaackiacaaaaaaaaaaabgaaaaaabkiacaaaaaaaaaaabgaaaaaa\r\n" +
                    "dgaaaaagjcaabaaaacaaaaaakgiocaaaaaaaaaaabgaaaaaadhaaaaajdcaabaaa\r\n" +
                    "acaaaaaapgapbaaaaaaaaaaaegaabaaaacaaaaaaogakbaaaacaaaaaadcaaaaam\r\n" +
                    "ecaabaaaabaaaaaackaabaaaabaaaaaaakiacaaaaaaaaaaabhaaaaaabkiacaia\r\n" +
                    "ebaaaaaaaaaaaaaabhaaaaaabaaaaaahicaabaaaaaaaaaaaegacbaaaabaaaaaa\r\n" +
                    "egacbaaaabaaaaaaelaaaaaficaabaaaaaaaaaaadkaabaaaaaaaaaaaaoaaaaah\r\n" +
                    "ecaabaaaabaaaaaackaabaaaabaaaaaadkaabaaaaaaaaaaaaaaaaaaiicaabaaa\r\n" +
                    "abaaaaaackaabaiambaaaaaaabaaaaaaabeaaaaaaaaaiadpelaaaaaficaabaaa\r\n" +
                    "abaaaaaadkaabaaaabaaaaaadcaaaaakecaabaaaacaaaaaaabeaaaaadagojjlm\r\n" +
                    "ckaabaiaibaaaaaaabaaaaaaabeaaaaachbgjidndcaaaaakecaabaaaacaaaaaa\r\n" +
                    "ckaabaaaacaaaaaackaabaiaibaaaaaaabaaaaaaabeaaaaaiedefjlodcaaaaak\r\n" +
                    "ecaabaaaacaaaaaackaabaaaacaaaaaackaabaiaibaaaaaaabaaaaaaabeaaaaa\r\n" +
                    "keanmjdpdiaaaaahicaabaaaacaaaaaadkaabaaaabaaaaaackaabaaaacaaaaaa\r\n" +
                    "dcaaaaajicaabaaaacaaaaaadkaabaaaacaaaaaaabeaaaaaaaaaaamaabeaaaaa\r\n" +
                    "nlapejeadbaaaaaiecaabaaaabaaaaaackaabaaaabaaaaaackaabaiaebaaaaaa\r\n" +
                    "abaaaaaaabaaaaahecaabaaaabaaaaaackaabaaaabaaaaaadkaabaaaacaaaaaa\r\n" +
                    "dcaaaaajecaabaaaabaaaaaackaabaaaacaaaaaadkaabaaaabaaaaaackaabaaa\r\n" +
                    "abaaaaaadiaaaaahicaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaaidpjccdp\r\n" +
                    "diaaaaahecaabaaaacaaaaaackaabaaaabaaaaaadkaabaaaabaaaaaadiaaaaah\r\n" +
                    "icaabaaaacaaaaaadkaabaaaabaaaaaackaabaaaacaaaaaadiaaaaahbcaabaaa\r\n" +
                    "adaaaaaadkaabaaaabaaaaaadkaabaaaacaaaaaadiaaaaahccaabaaaadaaaaaa\r\n" +
                    "dkaabaaaabaaaaaaakaabaaaadaaaaaadiaaaaahicaabaaaabaaaaaadkaabaaa\r\n" +
                    "abaaaaaabkaabaaaadaaaaaadiaaaaahccaabaaaadaaaaaabkaabaaaadaaaaaa\r\n" +
                    "abeaaaaabebhoadodcaaaaakicaabaaaabaaaaaadkaabaaaabaaaaaaabeaaaaa\r\n" +
                    "lhggdgdobkaabaiaebaaaaaaadaaaaaadcaaaaajicaabaaaabaaaaaaakaabaaa\r\n" +
                    "adaaaaaaabeaaaaaphjkopdodkaabaaaabaaaaaadcaaaaakicaabaaaabaaaaaa\r\n" +
                    "dkaabaiaebaaaaaaacaaaaaaabeaaaaangfggcdodkaabaaaabaaaaaadcaaaaaj\r\n" +
                    "icaabaaaabaaaaaackaabaaaacaaaaaaabeaaaaabbmdhodndkaabaaaabaaaaaa\r\n" +
                    "dcaaaaajicaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaagiehbgdpdkaabaaa\r\n" +
                    "abaaaaaadcaaaaakecaabaaaabaaaaaackaabaaaabaaaaaaabeaaaaaidpjccdp\r\n" +
                    "dkaabaiaebaaaaaaabaaaaaadcaaaaakecaabaaaabaaaaaadkiacaaaaaaaaaaa\r\n" +
                    "biaaaaaackaabaaaabaaaaaadkaabaaaabaaaaaaapaaaaahicaabaaaabaaaaaa\r\n" +
                    "egaabaaaabaaaaaaegaabaaaabaaaaaaelaaaaaficaabaaaabaaaaaadkaabaaa\r\n" +
                    "abaaaaaaaaaaaaahicaabaaaabaaaaaadkaabaaaabaaaaaaabeaaaaaokbmaiac\r\n" +
                    "aoaaaaakicaabaaaabaaaaaaaceaaaaaaaaaiadpaaaaiadpaaaaiadpaaaaiadp\r\n" +
                    "dkaabaaaabaaaaaadiaaaaahdcaabaaaabaaaaaapgapbaaaabaaaaaaegaabaaa\r\n" +
                    "abaaaaaadiaaaaahbcaabaaaabaaaaaackaabaaaabaaaaaaakaabaaaabaaaaaa\r\n" +
                    "dcaaaaakccaabaaaabaaaaaabkaabaaaabaaaaaackaabaaaabaaaaaaakiacaaa\r\n" +
                    "aaaaaaaabgaaaaaadiaaaaahdccabaaaaaaaaaaaegaabaaaacaaaaaaegaabaaa\r\n" +
                    "abaaaaaadiaaaaaheccabaaaaaaaaaaadkaabaaaaaaaaaaaabeaaaaagpbciddk\r\n" +
                    "dgaaaaaficcabaaaaaaaaaaaabeaaaaaaaaaiadpdgaaaaafbccabaaaafaaaaaa\r\n" +
                    "ckaabaaaabaaaaaabfaaaaabdiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaadaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "acaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaaeaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaak\r\n" +
                    "pccabaaaabaaaaaaegiocaaaaaaaaaaaafaaaaaapgbpbaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadiaaaaaipcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "ahaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaaagaaaaaaagaabaaa\r\n" +
                    "aaaaaaaaegaobaaaabaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "aiaaaaaakgakbaaaaaaaaaaaegaobaaaabaaaaaadcaaaaakpccabaaaacaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaajaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaadiaaaaai\r\n" +
                    "pcaabaaaabaaaaaafgafbaaaaaaaaaaaegiocaaaaaaaaaaaalaaaaaadcaaaaak\r\n" +
                    "pcaabaaaabaaaaaaegiocaaaaaaaaaaaakaaaaaaagaabaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadcaaaaakpcaabaaaabaaaaaaegiocaaaaaaaaaaaamaaaaaakgakbaaa\r\n" +
                    "aaaaaaaaegaobaaaabaaaaaadcaaaaakpccabaaaadaaaaaaegiocaaaaaaaaaaa\r\n" +
                    "anaaaaaapgbpbaaaaaaaaaaaegaobaaaabaaaaaadiaaaaaipcaabaaaabaaaaaa\r\n" +
                    "fgafbaaaaaaaaaaaegiocaaaaaaaaaaaapaaaaaadcaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egiocaaaaaaaaaaaaoaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaadcaaaaak\r\n" +
                    "pcaabaaaaaaaaaaaegiocaaaaaaaaaaabaaaaaaakgakbaaaaaaaaaaaegaobaaa\r\n" +
                    "abaaaaaadcaaaaakpccabaaaaeaaaaaaegiocaaaaaaaaaaabbaaaaaapgbpbaaa\r\n" +
                    "aaaaaaaaegaobaaaaaaaaaaadoaaaaab\"\r\n" +
                    "}\r\n" +
                    "}\r\n" +
                    "Program \"fp\" {\r\n" +
                    "SubProgram \"opengl \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_OFF\" }\r\n" +
                    "\"!!GLSL\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d9 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_OFF\" }\r\n" +
                    "SetTexture 0 [_Cam0Tex] 2D\r\n" +
                    "SetTexture 1 [_Cam1Tex] 2D\r\n" +
                    "SetTexture 2 [_Cam2Tex] 2D\r\n" +
                    "SetTexture 3 [_Cam3Tex] 2D\r\n" +
                    "\"ps_3_0\r\n" +
                    "; 47 ALU, 4 TEX\r\n" +
                    "dcl_2d s0\r\n" +
                    "dcl_2d s1\r\n" +
                    "dcl_2d s2\r\n" +
                    "dcl_2d s3\r\n" +
                    "def c0, 1.00000000, 0.00000000, 0, 0\r\n" +
                    "dcl_texcoord0 v0.xyzw\r\n" +
                    "dcl_texcoord1 v1.xyzw\r\n" +
                    "dcl_texcoord2 v2.xyzw\r\n" +
                    "dcl_texcoord3 v3.xyzw\r\n" +
                    "dcl_texcoord6 v4.x\r\n" +
                    "rcp_pp r0.z, v0.w\r\n" +
                    "mul_pp r1.xy, v0, r0.z\r\n" +
                    "add_pp r1.zw, -r1.xyxy, c0.x\r\n" +
                    "cmp_pp r3, r1, c0.x, c0.y\r\n" +
                    "rcp_pp r0.x, v1.w\r\n" +
                    "mul_pp r0.xy, v1, r0.x\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c0.x\r\n" +
                    "cmp_pp r2, r0, c0.x, c0.y\r\n" +
                    "mul_pp r0.w, r2.x, r2.y\r\n" +
                    "mul_pp r0.w, r0, r2.z\r\n" +
                    "mul_pp r1.z, r0.w, r2.w\r\n" +
                    "mul_pp r0.z, r3.x, r3.y\r\n" +
                    "cmp_pp r0.w, v1, c0.x, c0.y\r\n" +
                    "mul_pp r2.x, r0.w, r1.z\r\n" +
                    "mul_pp r0.z, r0, r3\r\n" +
                    "mul_pp r0.w, r0.z, r3\r\n" +
                    "cmp_pp r0.z, v0.w, c0.x, c0.y\r\n" +
                    "mul_pp r0.z, r0, r0.w\r\n" +
                    "mov_pp r0.w, c0.x\r\n" +
                    "texld r1.xyz, r1, s0\r\n" +
                    "mov_pp r1.w, c0.x\r\n" +
                    "mul_pp r1, r1, r0.z\r\n" +
                    "texld r0.xyz, r0, s1\r\n" +
                    "cmp_pp r2, -r2.x, r1, r0\r\n" +
                    "rcp_pp r0.x, v2.w\r\n" +
                    "mul_pp r1.xy, v2, r0.x\r\n" +
                    "add_pp r1.zw, -r1.xyxy, c0.x\r\n" +
                    "cmp_pp r3, r1, c0.x, c0.y\r\n" +
                    "rcp_pp r0.y, v3.w\r\n" +
                    "mul_pp r0.xy, v3, r0.y\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c0.x\r\n" +
                    "cmp_pp r4, r0, c0.x, c0.y\r\n" +
                    "mul_pp r0.z, r3.x, r3.y\r\n" +
                    "mul_pp r0.w, r0.z, r3.z\r\n" +
                    "mul_pp r1.z, r4.x, r4.y\r\n" +
                    "mul_pp r0.z, r1, r4\r\n" +
                    "mul_pp r1.z, r0.w, r3.w\r\n" +
                    "cmp_pp r0.w, v2, c0.x, c0.y\r\n" +
                    "mul_pp r0.w, r0, r1.z\r\n" +
                    "mov_pp r1.w, c0.x\r\n" +
                    "texld r1.xyz, r1, s2\r\n" +
                    "cmp_pp r1, -r0.w, r2, r1\r\n" +
                    "mul_pp r0.w, r0.z, r4\r\n" +
                    "cmp_pp r0.z, v3.w, c0.x, c0.y\r\n" +
                    "mul_pp r2.x, r0.z, r0.w\r\n" +
                    "add_pp r2.y, -v4.x, c0.x\r\n" +
                    "texld r0.xyz, r0, s3\r\n" +
                    "mov_pp r0.w, c0.x\r\n" +
                    "cmp_pp r2.y, r2, c0.x, c0\r\n" +
                    "cmp_pp r0, -r2.x, r1, r0\r\n" +
                    "mul_pp oC0, r0, r2.y\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d11 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_OFF\" }\r\n" +
                    "SetTexture 0 [_Cam0Tex] 2D 0\r\n" +
                    "SetTexture 1 [_Cam1Tex] 2D 1\r\n" +
                    "SetTexture 2 [_Cam2Tex] 2D 2\r\n" +
                    "SetTexture 3 [_Cam3Tex] 2D 3\r\n" +
                    "\"ps_4_0\r\n" +
                    "eefiecedheeljgelcklobhanojcmnddccphakhonabaaaaaaeeahaaaaadaaaaaa\r\n" +
                    "cmaaaaaaoeaaaaaabiabaaaaejfdeheolaaaaaaaagaaaaaaaiaaaaaajiaaaaaa\r\n" +
                    "aaaaaaaaabaaaaaaadaaaaaaaaaaaaaaapaaaaaakeaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaabaaaaaaapalaaaakeaaaaaaabaaaaaaaaaaaaaaadaaaaaaacaaaaaa\r\n" +
                    "apalaaaakeaaaaaaacaaaaaaaaaaaaaaadaaaaaaadaaaaaaapalaaaakeaaaaaa\r\n" +
                    "adaaaaaaaaaaaaaaadaaaaaaaeaaaaaaapalaaaakeaaaaaaagaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaafaaaaaaababaaaafdfgfpfaepfdejfeejepeoaafeeffiedepepfcee\r\n" +
                    "aaklklklepfdeheocmaaaaaaabaaaaaaaiaaaaaacaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaaaaaaaaaapaaaaaafdfgfpfegbhcghgfheaaklklfdeieefcceagaaaa\r\n" +
                    "eaaaaaaaijabaaaafkaaaaadaagabaaaaaaaaaaafkaaaaadaagabaaaabaaaaaa\r\n" +
                    "fkaaaaadaagabaaaacaaaaaafkaaaaadaagabaaaadaaaaaafibiaaaeaahabaaa\r\n" +
                    "aaaaaaaaffffaaaafibiaaaeaahabaaaabaaaaaaffffaaaafibiaaaeaahabaaa\r\n" +
                    "acaaaaaaffffaaaafibiaaaeaahabaaaadaaaaaaffffaaaagcbaaaadlcbabaaa\r\n" +
                    "abaaaaaagcbaaaadlcbabaaaacaaaaaagcbaaaadlcbabaaaadaaaaaagcbaaaad\r\n" +
                    "lcbabaaaaeaaaaaagcbaaaadbcbabaaaafaaaaaagfaaaaadpccabaaaaaaaaaaa\r\n" +
                    "giaaaaacadaaaaaaaoaaaaahdcaabaaaaaaaaaaaegbabaaaabaaaaaapgbpbaaa\r\n" +
                    "abaaaaaaaaaaaaalmcaabaaaaaaaaaaaagaebaiaebaaaaaaaaaaaaaaaceaaaaa\r\n" +
                    "aaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaakpcaabaaaabaaaaaaegaobaaa\r\n" +
                    "aaaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaefaaaaajpcaabaaa\r\n" +
                    "aaaaaaaaegaabaaaaaaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaabaaaaah\r\n" +
                    "dcaabaaaabaaaaaaogakbaaaabaaaaaaegaabaaaabaaaaaaabaaaaahbcaabaaa\r\n" +
                    "abaaaaaabkaabaaaabaaaaaaakaabaaaabaaaaaabnaaaaahccaabaaaabaaaaaa\r\n" +
                    "dkbabaaaabaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaa\r\n" +
                    "abaaaaaabkaabaaaabaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaaabaaaaaa\r\n" +
                    "abeaaaaaaaaaiadpdgaaaaaficaabaaaaaaaaaaaabeaaaaaaaaaiadpdiaaaaah\r\n" +
                    "pcaabaaaaaaaaaaaegaobaaaaaaaaaaaagaabaaaabaaaaaaaoaaaaahdcaabaaa\r\n" +
                    "abaaaaaaegbabaaaacaaaaaapgbpbaaaacaaaaaaaaaaaaalmcaabaaaabaaaaaa\r\n" +
                    "agaebaiaebaaaaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadp\r\n" +
                    "bnaaaaakpcaabaaaacaaaaaaegaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "aaaaaaaaaaaaaaaaefaaaaajpcaabaaaabaaaaaaegaabaaaabaaaaaaeghobaaa\r\n" +
                    "abaaaaaaaagabaaaabaaaaaaabaaaaahdcaabaaaacaaaaaaogakbaaaacaaaaaa\r\n" +
                    "egaabaaaacaaaaaaabaaaaahbcaabaaaacaaaaaabkaabaaaacaaaaaaakaabaaa\r\n" +
                    "acaaaaaabnaaaaahccaabaaaacaaaaaadkbabaaaacaaaaaaabeaaaaaaaaaaaaa\r\n" +
                    "abaaaaahbcaabaaaacaaaaaaakaabaaaacaaaaaabkaabaaaacaaaaaadgaaaaaf\r\n" +
                    "icaabaaaabaaaaaaabeaaaaaaaaaiadpdhaaaaajpcaabaaaaaaaaaaaagaabaaa\r\n" +
                    "acaaaaaaegaobaaaabaaaaaaegaobaaaaaaaaaaaaoaaaaahdcaabaaaabaaaaaa\r\n" +
                    "egbabaaaadaaaaaapgbpbaaaadaaaaaaaaaaaaalmcaabaaaabaaaaaaagaebaia\r\n" +
                    "ebaaaaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaak\r\n" +
                    "pcaabaaaacaaaaaaegaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "aaaaaaaaefaaaaajpcaabaaaabaaaaaaegaabaaaabaaaaaaeghobaaaacaaaaaa\r\n" +
                    "aagabaaaacaaaaaaabaaaaahdcaabaaaacaaaaaaogakbaaaacaaaaaaegaabaaa\r\n" +
                    "acaaaaaaabaaaaahbcaabaaaacaaaaaabkaabaaaacaaaaaaakaabaaaacaaaaaa\r\n" +
                    "bnaaaaahccaabaaaacaaaaaadkbabaaaadaaaaaaabeaaaaaaaaaaaaaabaaaaah\r\n" +
                    "bcaabaaaacaaaaaaakaabaaaacaaaaaabkaabaaaacaaaaaadgaaaaaficaabaaa\r\n" +
                    "abaaaaaaabeaaaaaaaaaiadpdhaaaaajpcaabaaaaaaaaaaaagaabaaaacaaaaaa\r\n" +
                    "egaobaaaabaaaaaaegaobaaaaaaaaaaaaoaaaaahdcaabaaaabaaaaaaegbabaaa\r\n" +
                    "aeaaaaaapgbpbaaaaeaaaaaaaaaaaaalmcaabaaaabaaaaaaagaebaiaebaaaaaa\r\n" +
                    "abaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaakpcaabaaa\r\n" +
                    "acaaaaaaegaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "efaaaaajpcaabaaaabaaaaaaegaabaaaabaaaaaaeghobaaaadaaaaaaaagabaaa\r\n" +
                    "adaaaaaaabaaaaahdcaabaaaacaaaaaaogakbaaaacaaaaaaegaabaaaacaaaaaa\r\n" +
                    "abaaaaahbcaabaaaacaaaaaabkaabaaaacaaaaaaakaabaaaacaaaaaabnaaaaah\r\n" +
                    "ccaabaaaacaaaaaadkbabaaaaeaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaa\r\n" +
                    "acaaaaaaakaabaaaacaaaaaabkaabaaaacaaaaaadgaaaaaficaabaaaabaaaaaa\r\n" +
                    "abeaaaaaaaaaiadpdhaaaaajpcaabaaaaaaaaaaaagaabaaaacaaaaaaegaobaaa\r\n" +
                    "abaaaaaaegaobaaaaaaaaaaabnaaaaahbcaabaaaabaaaaaaabeaaaaaaaaaiadp\r\n" +
                    "akbabaaaafaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaaabaaaaaaabeaaaaa\r\n" +
                    "aaaaiadpdiaaaaahpccabaaaaaaaaaaaegaobaaaaaaaaaaaagaabaaaabaaaaaa\r\n" +
                    "doaaaaab\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"opengl \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_9X\" }\r\n" +
                    "\"!!GLSL\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d9 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_9X\" }\r\n" +
                    "Float 0 [samplelength]\r\n" +
                    "SetTexture 0 [_Cam0Tex] 2D\r\n" +
                    "SetTexture 1 [_Cam1Tex] 2D\r\n" +
                    "SetTexture 2 [_Cam2Tex] 2D\r\n" +
                    "SetTexture 3 [_Cam3Tex] 2D\r\n" +
                    "\"ps_3_0\r\n" +
                    "; 156 ALU, 36 TEX\r\n" +
                    "dcl_2d s0\r\n" +
                    "dcl_2d s1\r\n" +
                    "dcl_2d s2\r\n" +
                    "dcl_2d s3\r\n" +
                    "def c1, 0.75000000, -0.50000000, 0.00000000, 0.50000000\r\n" +
                    "def c2, -0.35351563, 0.35351563, 0.11111111, 0\r\n" +
                    "def c3, 1.00000000, 0.00000000, 0, 0\r\n" +
                    "dcl_texcoord0 v0.xyzw\r\n" +
                    "dcl_texcoord1 v1.xyzw\r\n" +
                    "dcl_texcoord2 v2.xyzw\r\n" +
                    "dcl_texcoord3 v3.xyzw\r\n" +
                    "dcl_texcoord6 v4.x\r\n" +
                    "rcp_pp r0.x, v0.w\r\n" +
                    "mul_pp r4.xy, v0, r0.x\r\n" +
                    "dsy_pp r0.zw, r4.xyxy\r\n" +
                    "dsx_pp r0.xy, r4\r\n" +
                    "abs_pp r1.xy, r0.zwzw\r\n" +
                    "abs_pp r0.xy, r0\r\n" +
                    "mov r1.z, c0.x\r\n" +
                    "mul r0.w, c1.x, r1.z\r\n" +
                    "add_pp r5.xy, r0, r1\r\n" +
                    "mul r2.xyz, r0.w, c1.yzww\r\n" +
                    "mul r5.zw, r0.w, c2.xyxy\r\n" +
                    "mad_pp r1.xy, r5, r2.yzzw, r4\r\n" +
                    "mad_pp r0.xy, r5, r5.zwzw, r4\r\n" +
                    "mul r0.w, r0, c1.x\r\n" +
                    "mul r6.zw, r0.w, c2.xyxy\r\n" +
                    "texld r1.xyz, r1, s0\r\n" +
                    "texld r0.xyz, r0, s0\r\n" +
                    "add r3.xyz, r0, r1\r\n" +
                    "mad_pp r0.xy, r5, r5.w, r4\r\n" +
                    "mad_pp r1.xy, r5, r2, r4\r\n" +
                    "texld r0.xyz, r0, s0\r\n" +
                    "add r0.xyz, r3, r0\r\n" +
                    "mad_pp r3.xy, r5, r2.zyzw, r4\r\n" +
                    "mad_pp r2.xy, r5, r2.yxzw, r4\r\n" +
                    "texld r1.xyz, r1, s0\r\n" +
                    "add r0.xyz, r0, r1\r\n" +
                    "texld r1.xyz, r4, s0\r\n" +
                    "add r0.xyz, r0, r1\r\n" +
                    "mad_pp r1.xy, r5, r5.z, r4\r\n" +
                    "texld r3.xyz, r3, s0\r\n" +
                    "add r0.xyz, r0, r3\r\n" +
                    "texld r1.xyz, r1, s0\r\n" +
                    "mul r3.xyz, r0.w, c1.yzww\r\n" +
                    "texld r2.xyz, r2, s0\r\n" +
                    "add r0.xyz, r0, r1\r\n" +
                    "add r0.xyz, r0, r2\r\n" +
                    "mad_pp r2.xy, r5, r5.wzzw, r4\r\n" +
                    "texld r2.xyz, r2, s0\r\n" +
                    "add_pp r4.zw, -r4.xyxy, c3.x\r\n" +
                    "cmp_pp r1, r4, c3.x, c3.y\r\n" +
                    "add r0.xyz, r0, r2\r\n" +
                    "mul_pp r1.x, r1, r1.y\r\n" +
                    "mul_pp r2.x, r1, r1.z\r\n" +
                    "mul r1.xyz, r0, c2.z\r\n" +
                    "mul_pp r0.z, r2.x, r1.w\r\n" +
                    "rcp_pp r0.x, v1.w\r\n" +
                    "mul_pp r5.xy, v1, r0.x\r\n" +
                    "dsy_pp r2.xy, r5\r\n" +
                    "cmp_pp r0.y, v0.w, c3.x, c3\r\n" +
                    "mul_pp r0.y, r0, r0.z\r\n" +
                    "mov_pp r1.w, c3.x\r\n" +
                    "mul_pp r1, r1, r0.y\r\n" +
                    "dsx_pp r0.xy, r5\r\n" +
                    "abs_pp r0.xy, r0\r\n" +
                    "abs_pp r2.xy, r2\r\n" +
                    "add_pp r6.xy, r0, r2\r\n" +
                    "mad_pp r2.xy, r6, r3.yzzw, r5\r\n" +
                    "mad_pp r0.xy, r6, r6.zwzw, r5\r\n" +
                    "texld r2.xyz, r2, s1\r\n" +
                    "texld r0.xyz, r0, s1\r\n" +
                    "add r4.xyz, r0, r2\r\n" +
                    "mad_pp r0.xy, r6, r6.w, r5\r\n" +
                    "mad_pp r2.xy, r6, r3, r5\r\n" +
                    "texld r0.xyz, r0, s1\r\n" +
                    "add r0.xyz, r4, r0\r\n" +
                    "mad_pp r4.xy, r6, r3.zyzw, r5\r\n" +
                    "mad_pp r3.xy, r6, r3.yxzw, r5\r\n" +
                    "texld r2.xyz, r2, s1\r\n" +
                    "add r0.xyz, r0, r2\r\n" +
                    "texld r2.xyz, r5, s1\r\n" +
                    "add r0.xyz, r0, r2\r\n" +
                    "mad_pp r2.xy, r6, r6.z, r5\r\n" +
                    "texld r4.xyz, r4, s1\r\n" +
                    "texld r3.xyz, r3, s1\r\n" +
                    "add r0.xyz, r0, r4\r\n" +
                    "texld r2.xyz, r2, s1\r\n" +
                    "add r0.xyz, r0, r2\r\n" +
                    "add r0.xyz, r0, r3\r\n" +
                    "mad_pp r3.xy, r6, r6.wzzw, r5\r\n" +
                    "texld r3.xyz, r3, s1\r\n" +
                    "add_pp r5.zw, -r5.xyxy, c3.x\r\n" +
                    "cmp_pp r2, r5, c3.x, c3.y\r\n" +
                    "add r0.xyz, r0, r3\r\n" +
                    "mul_pp r2.x, r2, r2.y\r\n" +
                    "mul_pp r3.x, r2, r2.z\r\n" +
                    "mul r2.xyz, r0, c2.z\r\n" +
                    "mul_pp r0.y, r3.x, r2.w\r\n" +
                    "cmp_pp r0.x, v1.w, c3, c3.y\r\n" +
                    "mul_pp r0.z, r0.x, r0.y\r\n" +
                    "mov_pp r2.w, c3.x\r\n" +
                    "rcp_pp r0.x, v2.w\r\n" +
                    "mul_pp r0.xy, v2, r0.x\r\n" +
                    "cmp_pp r1, -r0.z, r1, r2\r\n" +
                    "dsy_pp r2.zw, r0.xyxy\r\n" +
                    "abs_pp r3.xy, r2.zwzw\r\n" +
                    "mul r2.w, r0, c1.x\r\n" +
                    "dsx_pp r2.xy, r0\r\n" +
                    "abs_pp r2.xy, r2\r\n" +
                    "add_pp r6.xy, r2, r3\r\n" +
                    "mul r4.xyz, r2.w, c1.yzww\r\n" +
                    "mul r6.zw, r2.w, c2.xyxy\r\n" +
                    "mad_pp r3.xy, r6, r4.yzzw, r0\r\n" +
                    "mad_pp r2.xy, r6, r6.zwzw, r0\r\n" +
                    "texld r3.xyz, r3, s2\r\n" +
                    "texld r2.xyz, r2, s2\r\n" +
                    "add r5.xyz, r2, r3\r\n" +
                    "mad_pp r2.xy, r6, r6.w, r0\r\n" +
                    "mad_pp r3.xy, r6, r4, r0\r\n" +
                    "texld r2.xyz, r2, s2\r\n" +
                    "add r2.xyz, r5, r2\r\n" +
                    "mad_pp r5.xy, r6, r4.zyzw, r0\r\n" +
                    "mad_pp r4.xy, r6, r4.yxzw, r0\r\n" +
                    "texld r3.xyz, r3, s2\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "texld r3.xyz, r0, s2\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "mad_pp r3.xy, r6, r6.z, r0\r\n" +
                    "texld r5.xyz, r5, s2\r\n" +
                    "texld r3.xyz, r3, s2\r\n" +
                    "add r2.xyz, r2, r5\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "mad_pp r3.xy, r6, r6.wzzw, r0\r\n" +
                    "texld r4.xyz, r4, s2\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c3.x\r\n" +
                    "cmp_pp r0, r0, c3.x, c3.y\r\n" +
                    "mul_pp r0.x, r0, r0.y\r\n" +
                    "mul_pp r0.x, r0, r0.z\r\n" +
                    "mul_pp r0.y, r0.x, r0.w\r\n" +
                    "cmp_pp r0.x, v2.w, c3, c3.y\r\n" +
                    "mul_pp r0.z, r0.x, r0.y\r\n" +
                    "rcp_pp r0.x, v3.w\r\n" +
                    "mul_pp r0.xy, v3, r0.x\r\n" +
                    "add r2.xyz, r2, r4\r\n" +
                    "texld r3.xyz, r3, s2\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "mul r3.xyz, r2, c2.z\r\n" +
                    "mul r2.z, r2.w, c1.x\r\n" +
                    "dsy_pp r2.xy, r0\r\n" +
                    "mov_pp r3.w, c3.x\r\n" +
                    "cmp_pp r1, -r0.z, r1, r3\r\n" +
                    "dsx_pp r0.zw, r0.xyxy\r\n" +
                    "mul r4.xyz, r2.z, c1.yzww\r\n" +
                    "mul r6.zw, r2.z, c2.xyxy\r\n" +
                    "abs_pp r0.zw, r0\r\n" +
                    "abs_pp r2.xy, r2\r\n" +
                    "add_pp r6.xy, r0.zwzw, r2\r\n" +
                    "mad_pp r3.xy, r6, r4.yzzw, r0\r\n" +
                    "mad_pp r2.xy, r6, r6.zwzw, r0\r\n" +
                    "texld r3.xyz, r3, s3\r\n" +
                    "texld r2.xyz, r2, s3\r\n" +
                    "add r5.xyz, r2, r3\r\n" +
                    "mad_pp r3.xy, r6, r4, r0\r\n" +
                    "mad_pp r2.xy, r6, r6.w, r0\r\n" +
                    "texld r2.xyz, r2, s3\r\n" +
                    "add r2.xyz, r5, r2\r\n" +
                    "mad_pp r5.xy, r6, r4.zyzw, r0\r\n" +
                    "mad_pp r4.xy, r6, r4.yxzw, r0\r\n" +
                    "texld r3.xyz, r3, s3\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "texld r3.xyz, r0, s3\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "mad_pp r3.xy, r6, r6.z, r0\r\n" +
                    "texld r5.xyz, r5, s3\r\n" +
                    "texld r3.xyz, r3, s3\r\n" +
                    "add r2.xyz, r2, r5\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "mad_pp r3.xy, r6, r6.wzzw, r0\r\n" +
                    "texld r4.xyz, r4, s3\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c3.x\r\n" +
                    "cmp_pp r0, r0, c3.x, c3.y\r\n" +
                    "mul_pp r0.x, r0, r0.y\r\n" +
                    "mul_pp r2.w, r0.x, r0.z\r\n" +
                    "add r2.xyz, r2, r4\r\n" +
                    "texld r3.xyz, r3, s3\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "mul r0.xyz, r2, c2.z\r\n" +
                    "mul_pp r2.x, r2.w, r0.w\r\n" +
                    "cmp_pp r0.w, v3, c3.x, c3.y\r\n" +
                    "mul_pp r2.x, r0.w, r2\r\n" +
                    "add_pp r2.y, -v4.x, c3.x\r\n" +
                    "mov_pp r0.w, c3.x\r\n" +
                    "cmp_pp r2.y, r2, c3.x, c3\r\n" +
                    "cmp_pp r0, -r2.x, r1, r0\r\n" +
                    "mul_pp oC0, r0, r2.y\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d11 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_9X\" }\r\n" +
                    "ConstBuffer \"$Globals\" 400 \r\n" +
                    "Float 16 [samplelength]\r\n" +
                    "BindCB \"$Globals\" 0\r\n" +
                    "SetTexture 0 [_Cam0Tex] 2D 0\r\n" +
                    "SetTexture 1 [_Cam1Tex] 2D 1\r\n" +
                    "SetTexture 2 [_Cam2Tex] 2D 2\r\n" +
                    "SetTexture 3 [_Cam3Tex] 2D 3\r\n" +
                    "\"ps_4_0\r\n" +
                    "eefiecedkffojgiooobbnjmnmkkdbaahhejmndnjabaaaaaagmbeaaaaadaaaaaa\r\n" +
                    "cmaaaaaaoeaaaaaabiabaaaaejfdeheolaaaaaaaagaaaaaaaiaaaaaajiaaaaaa\r\n" +
                    "aaaaaaaaabaaaaaaadaaaaaaaaaaaaaaapaaaaaakeaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaabaaaaaaapalaaaakeaaaaaaabaaaaaaaaaaaaaaadaaaaaaacaaaaaa\r\n" +
                    "apalaaaakeaaaaaaacaaaaaaaaaaaaaaadaaaaaaadaaaaaaapalaaaakeaaaaaa\r\n" +
                    "adaaaaaaaaaaaaaaadaaaaaaaeaaaaaaapalaaaakeaaaaaaagaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaafaaaaaaababaaaafdfgfpfaepfdejfeejepeoaafeeffiedepepfcee\r\n" +
                    "aaklklklepfdeheocmaaaaaaabaaaaaaaiaaaaaacaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaaaaaaaaaapaaaaaafdfgfpfegbhcghgfheaaklklfdeieefcembdaaaa\r\n" +
                    "eaaaaaaandaeaaaafjaaaaaeegiocaaaaaaaaaaaacaaaaaafkaaaaadaagabaaa\r\n" +
                    "aaaaaaaafkaaaaadaagabaaaabaaaaaafkaaaaadaagabaaaacaaaaaafkaaaaad\r\n" +
                    "aagabaaaadaaaaaafibiaaaeaahabaaaaaaaaaaaffffaaaafibiaaaeaahabaaa\r\n" +
                    "abaaaaaaffffaaaafibiaaaeaahabaaaacaaaaaaffffaaaafibiaaaeaahabaaa\r\n" +
                    "adaaaaaaffffaaaagcbaaaadlcbabaaaabaaaaaagcbaaaadlcbabaaaacaaaaaa\r\n" +
                    "gcbaaaadlcbabaaaadaaaaaagcbaaaadlcbabaaaaeaaaaaagcbaaaadbcbabaaa\r\n" +
                    "afaaaaaagfaaaaadpccabaaaaaaaaaaagiaaaaacajaaaaaadiaaaaalpcaabaaa\r\n" +
                    "aaaaaaaaagiacaaaaaaaaaaaabaaaaaaaceaaaaaaaaamadoaaaaaaaaaaaaaaaa\r\n" +
                    "aaaamaloaoaaaaahdcaabaaaabaaaaaaegbabaaaabaaaaaapgbpbaaaabaaaaaa\r\n" +
                    "alaaaaafpcaabaaaacaaaaaaegaebaaaabaaaaaaamaaaaafpcaabaaaadaaaaaa\r\n" +
                    "egaebaaaabaaaaaaaaaaaaajpcaabaaaacaaaaaaegaobaiaibaaaaaaacaaaaaa\r\n" +
                    "egaobaiaibaaaaaaadaaaaaadcaaaaajpcaabaaaadaaaaaaogaobaaaacaaaaaa\r\n" +
                    "cgalbaaaaaaaaaaaegaebaaaabaaaaaadcaaaaajpcaabaaaaaaaaaaaogaobaaa\r\n" +
                    "acaaaaaaegaobaaaaaaaaaaaegaebaaaabaaaaaaefaaaaajpcaabaaaaeaaaaaa\r\n" +
                    "egaabaaaadaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaefaaaaajpcaabaaa\r\n" +
                    "adaaaaaaogakbaaaadaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaadiaaaaal\r\n" +
                    "pcaabaaaafaaaaaaagiacaaaaaaaaaaaabaaaaaaaceaaaaalgmdihlolgmdihdo\r\n" +
                    "jbkfellojbkfeldodcaaaaajpcaabaaaagaaaaaaogaobaaaacaaaaaaegafbaaa\r\n" +
                    "afaaaaaaegaebaaaabaaaaaadcaaaaajpcaabaaaacaaaaaaegaobaaaacaaaaaa\r\n" +
                    "agabbaaaafaaaaaaegaebaaaabaaaaaaefaaaaajpcaabaaaahaaaaaaegaabaaa\r\n" +
                    "agaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaefaaaaajpcaabaaaagaaaaaa\r\n" +
                    "ogakbaaaagaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "aeaaaaaaegacbaaaaeaaaaaaegacbaaaahaaaaaaaaaaaaahhcaabaaaaeaaaaaa\r\n" +
                    "egacbaaaagaaaaaaegacbaaaaeaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaa\r\n" +
                    "adaaaaaaegacbaaaaeaaaaaaefaaaaajpcaabaaaaeaaaaaaegaabaaaabaaaaaa\r\n" +
                    "eghobaaaaaaaaaaaaagabaaaaaaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaa\r\n" +
                    "adaaaaaaegacbaaaaeaaaaaaefaaaaajpcaabaaaaeaaaaaaegaabaaaaaaaaaaa\r\n" +
                    "eghobaaaaaaaaaaaaagabaaaaaaaaaaaefaaaaajpcaabaaaaaaaaaaaogakbaaa\r\n" +
                    "aaaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaaaaaaaahhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaadaaaaaaegacbaaaaeaaaaaaefaaaaajpcaabaaaaeaaaaaaegaabaaa\r\n" +
                    "acaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaefaaaaajpcaabaaaacaaaaaa\r\n" +
                    "ogakbaaaacaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "adaaaaaaegacbaaaadaaaaaaegacbaaaaeaaaaaaaaaaaaahhcaabaaaaaaaaaaa\r\n" +
                    "egacbaaaaaaaaaaaegacbaaaadaaaaaaaaaaaaahhcaabaaaaaaaaaaaegacbaaa\r\n" +
                    "acaaaaaaegacbaaaaaaaaaaadiaaaaakhcaabaaaaaaaaaaaegacbaaaaaaaaaaa\r\n" +
                    "aceaaaaadjiooddndjiooddndjiooddnaaaaaaaadgaaaaaficaabaaaaaaaaaaa\r\n" +
                    "abeaaaaaaaaaiadpaaaaaaalmcaabaaaabaaaaaaagaebaiaebaaaaaaabaaaaaa\r\n" +
                    "aceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaabaaaaah\r\n" +
                    "dcaabaaaabaaaaaaogakbaaaabaaaaaaegaabaaaabaaaaaaabaaaaahbcaabaaa\r\n" +
                    "abaaaaaabkaabaaaabaaaaaaakaabaaaabaaaaaabnaaaaahccaabaaaabaaaaaa\r\n" +
                    "dkbabaaaabaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaa\r\n" +
                    "abaaaaaabkaabaaaabaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaaabaaaaaa\r\n" +
                    "abeaaaaaaaaaiadpdiaaaaahpcaabaaaaaaaaaaaegaobaaaaaaaaaaaagaabaaa\r\n" +
                    "abaaaaaaaoaaaaahdcaabaaaabaaaaaaegbabaaaacaaaaaapgbpbaaaacaaaaaa\r\n" +
                    "alaaaaafpcaabaaaacaaaaaaegaebaaaabaaaaaaamaaaaafpcaabaaaadaaaaaa\r\n" +
                    "egaebaaaabaaaaaaaaaaaaajpcaabaaaacaaaaaaegaobaiaibaaaaaaacaaaaaa\r\n" +
                    "egaobaiaibaaaaaaadaaaaaadcaaaaajpcaabaaaadaaaaaaogaobaaaacaaaaaa\r\n" +
                    "ogapbaaaafaaaaaaegaebaaaabaaaaaadcaaaaajpcaabaaaaeaaaaaaegaobaaa\r\n" +
                    "acaaaaaakgalbaaaafaaaaaaegaebaaaabaaaaaaefaaaaajpcaabaaaafaaaaaa\r\n" +
                    "egaabaaaadaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaaefaaaaajpcaabaaa\r\n" +
                    "adaaaaaaogakbaaaadaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaadiaaaaal\r\n" +
                    "pcaabaaaagaaaaaaagiacaaaaaaaaaaaabaaaaaaaceaaaaaaaaajadoaaaaaaaa\r\n" +
                    "aaaaaaaaaaaajalodcaaaaajpcaabaaaahaaaaaaogaobaaaacaaaaaacgalbaaa\r\n" +
                    "agaaaaaaegaebaaaabaaaaaadcaaaaajpcaabaaaacaaaaaaogaobaaaacaaaaaa\r\n" +
                    "egaobaaaagaaaaaaegaebaaaabaaaaaaefaaaaajpcaabaaaagaaaaaaegaabaaa\r\n" +
                    "ahaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaaefaaaaajpcaabaaaahaaaaaa\r\n" +
                    "ogakbaaaahaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "afaaaaaaegacbaaaafaaaaaaegacbaaaagaaaaaaaaaaaaahhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaadaaaaaaegacbaaaafaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaa\r\n" +
                    "ahaaaaaaegacbaaaadaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaaabaaaaaa\r\n" +
                    "eghobaaaabaaaaaaaagabaaaabaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaa\r\n" +
                    "adaaaaaaegacbaaaafaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaaacaaaaaa\r\n" +
                    "eghobaaaabaaaaaaaagabaaaabaaaaaaefaaaaajpcaabaaaacaaaaaaogakbaaa\r\n" +
                    "acaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaaaaaaaaahhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaadaaaaaaegacbaaaafaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaa\r\n" +
                    "aeaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaaefaaaaajpcaabaaaaeaaaaaa\r\n" +
                    "ogakbaaaaeaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "adaaaaaaegacbaaaadaaaaaaegacbaaaafaaaaaaaaaaaaahhcaabaaaacaaaaaa\r\n" +
                    "egacbaaaacaaaaaaegacbaaaadaaaaaaaaaaaaahhcaabaaaacaaaaaaegacbaaa\r\n" +
                    "aeaaaaaaegacbaaaacaaaaaadiaaaaakhcaabaaaacaaaaaaegacbaaaacaaaaaa\r\n" +
                    "aceaaaaadjiooddndjiooddndjiooddnaaaaaaaadgaaaaaficaabaaaacaaaaaa\r\n" +
                    "abeaaaaaaaaaiadpaaaaaaalmcaabaaaabaaaaaaagaebaiaebaaaaaaabaaaaaa\r\n" +
                    "aceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaakpcaabaaaabaaaaaa\r\n" +
                    "egaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaabaaaaah\r\n" +
                    "dcaabaaaabaaaaaaogakbaaaabaaaaaaegaabaaaabaaaaaaabaaaaahbcaabaaa\r\n" +
                    "abaaaaaabkaabaaaabaaaaaaakaabaaaabaaaaaabnaaaaahccaabaaaabaaaaaa\r\n" +
                    "dkbabaaaacaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaa\r\n" +
                    "abaaaaaabkaabaaaabaaaaaadhaaaaajpcaabaaaaaaaaaaaagaabaaaabaaaaaa\r\n" +
                    "egaobaaaacaaaaaaegaobaaaaaaaaaaadiaaaaalpcaabaaaabaaaaaaagiacaaa\r\n" +
                    "aaaaaaaaabaaaaaaaceaaaaaaaaafidoaaaaaaaaaaaaaaaaaaaafiloaoaaaaah\r\n" +
                    "dcaabaaaacaaaaaaegbabaaaadaaaaaapgbpbaaaadaaaaaaalaaaaafpcaabaaa\r\n" +
                    "adaaaaaaegaebaaaacaaaaaaamaaaaafpcaabaaaaeaaaaaaegaebaaaacaaaaaa\r\n" +
                    "aaaaaaajpcaabaaaadaaaaaaegaobaiaibaaaaaaadaaaaaaegaobaiaibaaaaaa\r\n" +
                    "aeaaaaaadcaaaaajpcaabaaaaeaaaaaaogaobaaaadaaaaaacgalbaaaabaaaaaa\r\n" +
                    "egaebaaaacaaaaaadcaaaaajpcaabaaaabaaaaaaogaobaaaadaaaaaaegaobaaa\r\n" +
                    "abaaaaaaegaebaaaacaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaaaeaaaaaa\r\n" +
                    "eghobaaaacaaaaaaaagabaaaacaaaaaaefaaaaajpcaabaaaaeaaaaaaogakbaaa\r\n" +
                    "aeaaaaaaeghobaaaacaaaaaaaagabaaaacaaaaaadiaaaaalpcaabaaaagaaaaaa\r\n" +
                    "agiacaaaaaaaaaaaabaaaaaaaceaaaaacnlmbilocnlmbidoeebkoflneebkofdn\r\n" +
                    "dcaaaaajpcaabaaaahaaaaaaogaobaaaadaaaaaaegafbaaaagaaaaaaegaebaaa\r\n" +
                    "acaaaaaadcaaaaajpcaabaaaadaaaaaaegaobaaaadaaaaaaagabbaaaagaaaaaa\r\n" +
                    "egaebaaaacaaaaaaefaaaaajpcaabaaaaiaaaaaaegaabaaaahaaaaaaeghobaaa\r\n" +
                    "acaaaaaaaagabaaaacaaaaaaefaaaaajpcaabaaaahaaaaaaogakbaaaahaaaaaa\r\n" +
                    "eghobaaaacaaaaaaaagabaaaacaaaaaaaaaaaaahhcaabaaaafaaaaaaegacbaaa\r\n" +
                    "afaaaaaaegacbaaaaiaaaaaaaaaaaaahhcaabaaaafaaaaaaegacbaaaahaaaaaa\r\n" +
                    "egacbaaaafaaaaaaaaaaaaahhcaabaaaaeaaaaaaegacbaaaaeaaaaaaegacbaaa\r\n" +
                    "afaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaaacaaaaaaeghobaaaacaaaaaa\r\n" +
                    "aagabaaaacaaaaaaaaaaaaahhcaabaaaaeaaaaaaegacbaaaaeaaaaaaegacbaaa\r\n" +
                    "afaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaaabaaaaaaeghobaaaacaaaaaa\r\n" +
                    "aagabaaaacaaaaaaefaaaaajpcaabaaaabaaaaaaogakbaaaabaaaaaaeghobaaa\r\n" +
                    "acaaaaaaaagabaaaacaaaaaaaaaaaaahhcaabaaaaeaaaaaaegacbaaaaeaaaaaa\r\n" +
                    "egacbaaaafaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaaadaaaaaaeghobaaa\r\n" +
                    "acaaaaaaaagabaaaacaaaaaaefaaaaajpcaabaaaadaaaaaaogakbaaaadaaaaaa\r\n" +
                    "eghobaaaacaaaaaaaagabaaaacaaaaaaaaaaaaahhcaabaaaaeaaaaaaegacbaaa\r\n" +
                    "aeaaaaaaegacbaaaafaaaaaaaaaaaaahhcaabaaaabaaaaaaegacbaaaabaaaaaa\r\n" +
                    "egacbaaaaeaaaaaaaaaaaaahhcaabaaaabaaaaaaegacbaaaadaaaaaaegacbaaa\r\n" +
                    "abaaaaaadiaaaaakhcaabaaaabaaaaaaegacbaaaabaaaaaaaceaaaaadjiooddn\r\n" +
                    "djiooddndjiooddnaaaaaaaadgaaaaaficaabaaaabaaaaaaabeaaaaaaaaaiadp\r\n" +
                    "aaaaaaalmcaabaaaacaaaaaaagaebaiaebaaaaaaacaaaaaaaceaaaaaaaaaaaaa\r\n" +
                    "aaaaaaaaaaaaiadpaaaaiadpbnaaaaakpcaabaaaacaaaaaaegaobaaaacaaaaaa\r\n" +
                    "aceaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaabaaaaahdcaabaaaacaaaaaa\r\n" +
                    "ogakbaaaacaaaaaaegaabaaaacaaaaaaabaaaaahbcaabaaaacaaaaaabkaabaaa\r\n" +
                    "acaaaaaaakaabaaaacaaaaaabnaaaaahccaabaaaacaaaaaadkbabaaaadaaaaaa\r\n" +
                    "abeaaaaaaaaaaaaaabaaaaahbcaabaaaacaaaaaaakaabaaaacaaaaaabkaabaaa\r\n" +
                    "acaaaaaadhaaaaajpcaabaaaaaaaaaaaagaabaaaacaaaaaaegaobaaaabaaaaaa\r\n" +
                    "egaobaaaaaaaaaaaaoaaaaahdcaabaaaabaaaaaaegbabaaaaeaaaaaapgbpbaaa\r\n" +
                    "aeaaaaaaalaaaaafpcaabaaaacaaaaaaegaebaaaabaaaaaaamaaaaafpcaabaaa\r\n" +
                    "adaaaaaaegaebaaaabaaaaaaaaaaaaajpcaabaaaacaaaaaaegaobaiaibaaaaaa\r\n" +
                    "acaaaaaaegaobaiaibaaaaaaadaaaaaadcaaaaajpcaabaaaadaaaaaaogaobaaa\r\n" +
                    "acaaaaaaogapbaaaagaaaaaaegaebaaaabaaaaaadcaaaaajpcaabaaaaeaaaaaa\r\n" +
                    "egaobaaaacaaaaaakgalbaaaagaaaaaaegaebaaaabaaaaaaefaaaaajpcaabaaa\r\n" +
                    "afaaaaaaegaabaaaadaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaefaaaaaj\r\n" +
                    "pcaabaaaadaaaaaaogakbaaaadaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaa\r\n" +
                    "diaaaaalpcaabaaaagaaaaaaagiacaaaaaaaaaaaabaaaaaaaceaaaaaaaaaccdo\r\n" +
                    "aaaaaaaaaaaaaaaaaaaacclodcaaaaajpcaabaaaahaaaaaaogaobaaaacaaaaaa\r\n" +
                    "cgalbaaaagaaaaaaegaebaaaabaaaaaadcaaaaajpcaabaaaacaaaaaaogaobaaa\r\n" +
                    "acaaaaaaegaobaaaagaaaaaaegaebaaaabaaaaaaefaaaaajpcaabaaaagaaaaaa\r\n" +
                    "egaabaaaahaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaefaaaaajpcaabaaa\r\n" +
                    "ahaaaaaaogakbaaaahaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaaaaaaaah\r\n" +
                    "hcaabaaaafaaaaaaegacbaaaafaaaaaaegacbaaaagaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "adaaaaaaegacbaaaadaaaaaaegacbaaaafaaaaaaaaaaaaahhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaahaaaaaaegacbaaaadaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaa\r\n" +
                    "abaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaaaaaaaahhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaadaaaaaaegacbaaaafaaaaaaefaaaaajpcaabaaaafaaaaaaegaabaaa\r\n" +
                    "acaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaefaaaaajpcaabaaaacaaaaaa\r\n" +
                    "ogakbaaaacaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "adaaaaaaegacbaaaadaaaaaaegacbaaaafaaaaaaefaaaaajpcaabaaaafaaaaaa\r\n" +
                    "egaabaaaaeaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaefaaaaajpcaabaaa\r\n" +
                    "aeaaaaaaogakbaaaaeaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaaaaaaaaah\r\n" +
                    "hcaabaaaadaaaaaaegacbaaaadaaaaaaegacbaaaafaaaaaaaaaaaaahhcaabaaa\r\n" +
                    "acaaaaaaegacbaaaacaaaaaaegacbaaaadaaaaaaaaaaaaahhcaabaaaacaaaaaa\r\n" +
                    "egacbaaaaeaaaaaaegacbaaaacaaaaaadiaaaaakhcaabaaaacaaaaaaegacbaaa\r\n" +
                    "acaaaaaaaceaaaaadjiooddndjiooddndjiooddnaaaaaaaadgaaaaaficaabaaa\r\n" +
                    "acaaaaaaabeaaaaaaaaaiadpaaaaaaalmcaabaaaabaaaaaaagaebaiaebaaaaaa\r\n" +
                    "abaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaakpcaabaaa\r\n" +
                    "abaaaaaaegaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "abaaaaahdcaabaaaabaaaaaaogakbaaaabaaaaaaegaabaaaabaaaaaaabaaaaah\r\n" +
                    "bcaabaaaabaaaaaabkaabaaaabaaaaaaakaabaaaabaaaaaabnaaaaahccaabaaa\r\n" +
                    "abaaaaaadkbabaaaaeaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaaabaaaaaa\r\n" +
                    "akaabaaaabaaaaaabkaabaaaabaaaaaadhaaaaajpcaabaaaaaaaaaaaagaabaaa\r\n" +
                    "abaaaaaaegaobaaaacaaaaaaegaobaaaaaaaaaaabnaaaaahbcaabaaaabaaaaaa\r\n" +
                    "abeaaaaaaaaaiadpakbabaaaafaaaaaaabaaaaahbcaabaaaabaaaaaaakaabaaa\r\n" +
                    "abaaaaaaabeaaaaaaaaaiadpdiaaaaahpccabaaaaaaaaaaaegaobaaaaaaaaaaa\r\n" +
                    "agaabaaaabaaaaaadoaaaaab\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"opengl \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_5X\" }\r\n" +
                    "\"!!GLSL\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d9 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_5X\" }\r\n" +
                    "Float 0 [samplelength]\r\n" +
                    "SetTexture 0 [_Cam0Tex] 2D\r\n" +
                    "SetTexture 1 [_Cam1Tex] 2D\r\n" +
                    "SetTexture 2 [_Cam2Tex] 2D\r\n" +
                    "SetTexture 3 [_Cam3Tex] 2D\r\n" +
                    "\"ps_3_0\r\n" +
                    "; 120 ALU, 20 TEX\r\n" +
                    "dcl_2d s0\r\n" +
                    "dcl_2d s1\r\n" +
                    "dcl_2d s2\r\n" +
                    "dcl_2d s3\r\n" +
                    "def c1, 1.00000000, 0.00000000, 0.33000001, 2.00000000\r\n" +
                    "def c2, 0.20996094, 0.68994141, -0.68994141, -0.20996094\r\n" +
                    "def c3, 0.16666600, 0, 0, 0\r\n" +
                    "dcl_texcoord0 v0.xyzw\r\n" +
                    "dcl_texcoord1 v1.xyzw\r\n" +
                    "dcl_texcoord2 v2.xyzw\r\n" +
                    "dcl_texcoord3 v3.xyzw\r\n" +
                    "dcl_texcoord6 v4.x\r\n" +
                    "mov r1.z, c0.x\r\n" +
                    "mul r1.w, c1.z, r1.z\r\n" +
                    "mul r3.w, r1, c1.z\r\n" +
                    "rcp_pp r0.x, v0.w\r\n" +
                    "mul_pp r0.xy, v0, r0.x\r\n" +
                    "dsx_pp r0.zw, r0.xyxy\r\n" +
                    "dsy_pp r1.xy, r0\r\n" +
                    "mul r4.w, r3, c1.z\r\n" +
                    "abs_pp r1.xy, r1\r\n" +
                    "abs_pp r0.zw, r0\r\n" +
                    "add_pp r0.zw, r0, r1.xyxy\r\n" +
                    "mul r0.zw, r0, r1.w\r\n" +
                    "mad_pp r2.xy, r0.zwzw, c2.xzzw, r0\r\n" +
                    "mad_pp r1.xy, r0.zwzw, c2, r0\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.wyzw, r0\r\n" +
                    "texld r2.xyz, r2, s0\r\n" +
                    "texld r1.xyz, r1, s0\r\n" +
                    "add r1.xyz, r1, r2\r\n" +
                    "texld r2.xyz, r3, s0\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.wzzw, r0\r\n" +
                    "add r2.xyz, r1, r2\r\n" +
                    "texld r1.xyz, r3, s0\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c1.x\r\n" +
                    "add r1.xyz, r2, r1\r\n" +
                    "cmp_pp r2, r0, c1.x, c1.y\r\n" +
                    "texld r0.xyz, r0, s0\r\n" +
                    "mad r0.xyz, r0, c1.w, r1\r\n" +
                    "mul r1.xyz, r0, c3.x\r\n" +
                    "mul_pp r0.w, r2.x, r2.y\r\n" +
                    "mul_pp r0.y, r0.w, r2.z\r\n" +
                    "mul_pp r0.w, r0.y, r2\r\n" +
                    "cmp_pp r0.z, v0.w, c1.x, c1.y\r\n" +
                    "rcp_pp r0.x, v1.w\r\n" +
                    "mul_pp r0.xy, v1, r0.x\r\n" +
                    "mul_pp r2.z, r0, r0.w\r\n" +
                    "dsx_pp r0.zw, r0.xyxy\r\n" +
                    "dsy_pp r2.xy, r0\r\n" +
                    "mov_pp r1.w, c1.x\r\n" +
                    "mul_pp r1, r1, r2.z\r\n" +
                    "abs_pp r2.xy, r2\r\n" +
                    "abs_pp r0.zw, r0\r\n" +
                    "add_pp r0.zw, r0, r2.xyxy\r\n" +
                    "mul r0.zw, r0, r3.w\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.xzzw, r0\r\n" +
                    "mad_pp r2.xy, r0.zwzw, c2, r0\r\n" +
                    "mad_pp r4.xy, r0.zwzw, c2.wyzw, r0\r\n" +
                    "texld r3.xyz, r3, s1\r\n" +
                    "texld r2.xyz, r2, s1\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "texld r3.xyz, r4, s1\r\n" +
                    "mad_pp r4.xy, r0.zwzw, c2.wzzw, r0\r\n" +
                    "add r3.xyz, r2, r3\r\n" +
                    "texld r2.xyz, r4, s1\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c1.x\r\n" +
                    "add r3.xyz, r3, r2\r\n" +
                    "cmp_pp r2, r0, c1.x, c1.y\r\n" +
                    "texld r0.xyz, r0, s1\r\n" +
                    "mad r0.xyz, r0, c1.w, r3\r\n" +
                    "mul r3.xyz, r0, c3.x\r\n" +
                    "mul_pp r0.w, r2.x, r2.y\r\n" +
                    "mul_pp r0.y, r0.w, r2.z\r\n" +
                    "mul_pp r0.w, r0.y, r2\r\n" +
                    "cmp_pp r0.z, v1.w, c1.x, c1.y\r\n" +
                    "rcp_pp r0.x, v2.w\r\n" +
                    "mul_pp r0.xy, v2, r0.x\r\n" +
                    "mul_pp r2.z, r0, r0.w\r\n" +
                    "dsy_pp r2.xy, r0\r\n" +
                    "dsx_pp r0.zw, r0.xyxy\r\n" +
                    "abs_pp r2.xy, r2\r\n" +
                    "abs_pp r0.zw, r0\r\n" +
                    "add_pp r0.zw, r0, r2.xyxy\r\n" +
                    "mov_pp r3.w, c1.x\r\n" +
                    "cmp_pp r2, -r2.z, r1, r3\r\n" +
                    "mul r0.zw, r0, r4.w\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.xzzw, r0\r\n" +
                    "mad_pp r1.xy, r0.zwzw, c2, r0\r\n" +
                    "texld r3.xyz, r3, s2\r\n" +
                    "texld r1.xyz, r1, s2\r\n" +
                    "add r4.xyz, r1, r3\r\n" +
                    "mad_pp r1.xy, r0.zwzw, c2.wyzw, r0\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.wzzw, r0\r\n" +
                    "texld r1.xyz, r1, s2\r\n" +
                    "add r1.xyz, r4, r1\r\n" +
                    "texld r3.xyz, r3, s2\r\n" +
                    "add r3.xyz, r1, r3\r\n" +
                    "texld r1.xyz, r0, s2\r\n" +
                    "mad r1.xyz, r1, c1.w, r3\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c1.x\r\n" +
                    "cmp_pp r0, r0, c1.x, c1.y\r\n" +
                    "mul_pp r3.x, r0, r0.y\r\n" +
                    "rcp_pp r1.w, v3.w\r\n" +
                    "mul_pp r0.xy, v3, r1.w\r\n" +
                    "mul_pp r0.z, r3.x, r0\r\n" +
                    "dsy_pp r3.zw, r0.xyxy\r\n" +
                    "dsx_pp r3.xy, r0\r\n" +
                    "abs_pp r3.zw, r3\r\n" +
                    "abs_pp r3.xy, r3\r\n" +
                    "add_pp r3.xy, r3, r3.zwzw\r\n" +
                    "mul_pp r3.z, r0, r0.w\r\n" +
                    "mul r0.zw, r4.w, r3.xyxy\r\n" +
                    "mul r0.zw, r0, c1.z\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.wyzw, r0\r\n" +
                    "cmp_pp r1.w, v2, c1.x, c1.y\r\n" +
                    "mul_pp r3.z, r1.w, r3\r\n" +
                    "texld r4.xyz, r3, s3\r\n" +
                    "mad_pp r3.xy, r0.zwzw, c2.xzzw, r0\r\n" +
                    "mul r1.xyz, r1, c3.x\r\n" +
                    "mov_pp r1.w, c1.x\r\n" +
                    "cmp_pp r1, -r3.z, r2, r1\r\n" +
                    "mad_pp r2.xy, r0.zwzw, c2, r0\r\n" +
                    "texld r3.xyz, r3, s3\r\n" +
                    "texld r2.xyz, r2, s3\r\n" +
                    "add r2.xyz, r2, r3\r\n" +
                    "add r4.xyz, r2, r4\r\n" +
                    "mad_pp r2.xy, r0.zwzw, c2.wzzw, r0\r\n" +
                    "add_pp r0.zw, -r0.xyxy, c1.x\r\n" +
                    "cmp_pp r3, r0, c1.x, c1.y\r\n" +
                    "texld r2.xyz, r2, s3\r\n" +
                    "mul_pp r0.w, r3.x, r3.y\r\n" +
                    "add r2.xyz, r4, r2\r\n" +
                    "texld r0.xyz, r0, s3\r\n" +
                    "mad r0.xyz, r0, c1.w, r2\r\n" +
                    "mul_pp r0.w, r0, r3.z\r\n" +
                    "mul_pp r2.x, r0.w, r3.w\r\n" +
                    "cmp_pp r0.w, v3, c1.x, c1.y\r\n" +
                    "mul_pp r2.x, r0.w, r2\r\n" +
                    "add_pp r2.y, -v4.x, c1.x\r\n" +
                    "mul r0.xyz, r0, c3.x\r\n" +
                    "mov_pp r0.w, c1.x\r\n" +
                    "cmp_pp r2.y, r2, c1.x, c1\r\n" +
                    "cmp_pp r0, -r2.x, r1, r0\r\n" +
                    "mul_pp oC0, r0, r2.y\r\n" +
                    "\"\r\n" +
                    "}\r\n" +
                    "SubProgram \"d3d11 \" {\r\n" +
                    "Keywords { \"OMNIMAP_MULTISAMPLE_5X\" }\r\n" +
                    "ConstBuffer \"$Globals\" 400 \r\n" +
                    "Float 16 [samplelength]\r\n" +
                    "BindCB \"$Globals\" 0\r\n" +
                    "SetTexture 0 [_Cam0Tex] 2D 0\r\n" +
                    "SetTexture 1 [_Cam1Tex] 2D 1\r\n" +
                    "SetTexture 2 [_Cam2Tex] 2D 2\r\n" +
                    "SetTexture 3 [_Cam3Tex] 2D 3\r\n" +
                    "\"ps_4_0\r\n" +
                    "eefiecedocellibkffbkiiiohpibmjmcjdialgloabaaaaaajaapaaaaadaaaaaa\r\n" +
                    "cmaaaaaaoeaaaaaabiabaaaaejfdeheolaaaaaaaagaaaaaaaiaaaaaajiaaaaaa\r\n" +
                    "aaaaaaaaabaaaaaaadaaaaaaaaaaaaaaapaaaaaakeaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaabaaaaaaapalaaaakeaaaaaaabaaaaaaaaaaaaaaadaaaaaaacaaaaaa\r\n" +
                    "apalaaaakeaaaaaaacaaaaaaaaaaaaaaadaaaaaaadaaaaaaapalaaaakeaaaaaa\r\n" +
                    "adaaaaaaaaaaaaaaadaaaaaaaeaaaaaaapalaaaakeaaaaaaagaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaafaaaaaaababaaaafdfgfpfaepfdejfeejepeoaafeeffiedepepfcee\r\n" +
                    "aaklklklepfdeheocmaaaaaaabaaaaaaaiaaaaaacaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "adaaaaaaaaaaaaaaapaaaaaafdfgfpfegbhcghgfheaaklklfdeieefchaaoaaaa\r\n" +
                    "eaaaaaaajmadaaaafjaaaaaeegiocaaaaaaaaaaaacaaaaaafkaaaaadaagabaaa\r\n" +
                    "aaaaaaaafkaaaaadaagabaaaabaaaaaafkaaaaadaagabaaaacaaaaaafkaaaaad\r\n" +
                    "aagabaaaadaaaaaafibiaaaeaahabaaaaaaaaaaaffffaaaafibiaaaeaahabaaa\r\n" +
                    "abaaaaaaffffaaaafibiaaaeaahabaaaacaaaaaaffffaaaafibiaaaeaahabaaa\r\n" +
                    "adaaaaaaffffaaaagcbaaaadlcbabaaaabaaaaaagcbaaaadlcbabaaaacaaaaaa\r\n" +
                    "gcbaaaadlcbabaaaadaaaaaagcbaaaadlcbabaaaaeaaaaaagcbaaaadbcbabaaa\r\n" +
                    "afaaaaaagfaaaaadpccabaaaaaaaaaaagiaaaaacagaaaaaaaoaaaaahdcaabaaa\r\n" +
                    "aaaaaaaaegbabaaaabaaaaaapgbpbaaaabaaaaaaalaaaaafpcaabaaaabaaaaaa\r\n" +
                    "egaebaaaaaaaaaaaamaaaaafpcaabaaaacaaaaaaegaebaaaaaaaaaaaaaaaaaaj\r\n" +
                    "pcaabaaaabaaaaaaegaobaiaibaaaaaaabaaaaaaegaobaiaibaaaaaaacaaaaaa\r\n" +
                    "diaaaaalpcaabaaaacaaaaaaagiacaaaaaaaaaaaabaaaaaaaceaaaaamdpfkido\r\n" +
                    "piagnpdnkodcbddnceenecdmdiaaaaahpcaabaaaabaaaaaaegaobaaaabaaaaaa\r\n" +
                    "agaabaaaacaaaaaadcaaaaampcaabaaaadaaaaaaogaobaaaabaaaaaaaceaaaaa\r\n" +
                    "dnakfhdonhkddadpdnakfhdonhkddalpegaebaaaaaaaaaaadcaaaaampcaabaaa\r\n" +
                    "abaaaaaaegaobaaaabaaaaaaaceaaaaadnakfhlonhkddadpdnakfhlonhkddalp\r\n" +
                    "egaebaaaaaaaaaaaefaaaaajpcaabaaaaeaaaaaaegaabaaaadaaaaaaeghobaaa\r\n" +
                    "aaaaaaaaaagabaaaaaaaaaaaefaaaaajpcaabaaaadaaaaaaogakbaaaadaaaaaa\r\n" +
                    "eghobaaaaaaaaaaaaagabaaaaaaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaa\r\n" +
                    "adaaaaaaegacbaaaaeaaaaaaefaaaaajpcaabaaaaeaaaaaaegaabaaaabaaaaaa\r\n" +
                    "eghobaaaaaaaaaaaaagabaaaaaaaaaaaefaaaaajpcaabaaaabaaaaaaogakbaaa\r\n" +
                    "abaaaaaaeghobaaaaaaaaaaaaagabaaaaaaaaaaaaaaaaaahhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaadaaaaaaegacbaaaaeaaaaaaaaaaaaahhcaabaaaabaaaaaaegacbaaa\r\n" +
                    "abaaaaaaegacbaaaadaaaaaaefaaaaajpcaabaaaadaaaaaaegaabaaaaaaaaaaa\r\n" +
                    "eghobaaaaaaaaaaaaagabaaaaaaaaaaadcaaaaamhcaabaaaabaaaaaaegacbaaa\r\n" +
                    "adaaaaaaaceaaaaaaaaaaaeaaaaaaaeaaaaaaaeaaaaaaaaaegacbaaaabaaaaaa\r\n" +
                    "diaaaaakhcaabaaaabaaaaaaegacbaaaabaaaaaaaceaaaaahokkckdohokkckdo\r\n" +
                    "hokkckdoaaaaaaaadgaaaaaficaabaaaabaaaaaaabeaaaaaaaaaiadpaaaaaaal\r\n" +
                    "mcaabaaaaaaaaaaaagaebaiaebaaaaaaaaaaaaaaaceaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "aaaaiadpaaaaiadpbnaaaaakpcaabaaaaaaaaaaaegaobaaaaaaaaaaaaceaaaaa\r\n" +
                    "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaabaaaaahdcaabaaaaaaaaaaaogakbaaa\r\n" +
                    "aaaaaaaaegaabaaaaaaaaaaaabaaaaahbcaabaaaaaaaaaaabkaabaaaaaaaaaaa\r\n" +
                    "akaabaaaaaaaaaaabnaaaaahccaabaaaaaaaaaaadkbabaaaabaaaaaaabeaaaaa\r\n" +
                    "aaaaaaaaabaaaaahbcaabaaaaaaaaaaaakaabaaaaaaaaaaabkaabaaaaaaaaaaa\r\n" +
                    "abaaaaahbcaabaaaaaaaaaaaakaabaaaaaaaaaaaabeaaaaaaaaaiadpdiaaaaah\r\n" +
                    "pcaabaaaaaaaaaaaagaabaaaaaaaaaaaegaobaaaabaaaaaaaoaaaaahdcaabaaa\r\n" +
                    "abaaaaaaegbabaaaacaaaaaapgbpbaaaacaaaaaaalaaaaafpcaabaaaadaaaaaa\r\n" +
                    "egaebaaaabaaaaaaamaaaaafpcaabaaaaeaaaaaaegaebaaaabaaaaaaaaaaaaaj\r\n" +
                    "pcaabaaaadaaaaaaegaobaiaibaaaaaaadaaaaaaegaobaiaibaaaaaaaeaaaaaa\r\n" +
                    "diaaaaahpcaabaaaadaaaaaafgafbaaaacaaaaaaegaobaaaadaaaaaadcaaaaam\r\n" +
                    "pcaabaaaaeaaaaaaogaobaaaadaaaaaaaceaaaaadnakfhdonhkddadpdnakfhdo\r\n" +
                    "nhkddalpegaebaaaabaaaaaadcaaaaampcaabaaaadaaaaaaegaobaaaadaaaaaa\r\n" +
                    "aceaaaaadnakfhlonhkddadpdnakfhlonhkddalpegaebaaaabaaaaaaefaaaaaj\r\n" +
                    "pcaabaaaafaaaaaaegaabaaaaeaaaaaaeghobaaaabaaaaaaaagabaaaabaaaaaa\r\n" +
                    "efaaaaajpcaabaaaaeaaaaaaogakbaaaaeaaaaaaeghobaaaabaaaaaaaagabaaa\r\n" +
                    "abaaaaaaaaaaaaahhcaabaaaaeaaaaaaegacbaaaaeaaaaaaegacbaaaafaaaaaa\r\n" +
                    "efaaaaajpcaabaaaafaaaaaaegaabaaaadaaaaaaeghobaaaabaaaaaaaagabaaa\r\n" +
                    "abaaaaaaefaaaaajpcaabaaaadaaaaaaogakbaaaadaaaaaaeghobaaaabaaaaaa\r\n" +
                    "aagabaaaabaaaaaaaaaaaaahhcaabaaaaeaaaaaaegacbaaaaeaaaaaaegacbaaa\r\n" +
                    "afaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaaadaaaaaaegacbaaaaeaaaaaa\r\n" +
                    "efaaaaajpcaabaaaaeaaaaaaegaabaaaabaaaaaaeghobaaaabaaaaaaaagabaaa\r\n" +
                    "abaaaaaadcaaaaamhcaabaaaadaaaaaaegacbaaaaeaaaaaaaceaaaaaaaaaaaea\r\n" +
                    "aaaaaaeaaaaaaaeaaaaaaaaaegacbaaaadaaaaaadiaaaaakhcaabaaaadaaaaaa\r\n" +
                    "egacbaaaadaaaaaaaceaaaaahokkckdohokkckdohokkckdoaaaaaaaadgaaaaaf\r\n" +
                    "icaabaaaadaaaaaaabeaaaaaaaaaiadpaaaaaaalmcaabaaaabaaaaaaagaebaia\r\n" +
                    "ebaaaaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaak\r\n" +
                    "pcaabaaaabaaaaaaegaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "aaaaaaaaabaaaaahdcaabaaaabaaaaaaogakbaaaabaaaaaaegaabaaaabaaaaaa\r\n" +
                    "abaaaaahbcaabaaaabaaaaaabkaabaaaabaaaaaaakaabaaaabaaaaaabnaaaaah\r\n" +
                    "ccaabaaaabaaaaaadkbabaaaacaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaa\r\n" +
                    "abaaaaaaakaabaaaabaaaaaabkaabaaaabaaaaaadhaaaaajpcaabaaaaaaaaaaa\r\n" +
                    "agaabaaaabaaaaaaegaobaaaadaaaaaaegaobaaaaaaaaaaaaoaaaaahdcaabaaa\r\n" +
                    "abaaaaaaegbabaaaadaaaaaapgbpbaaaadaaaaaaalaaaaafpcaabaaaadaaaaaa\r\n" +
                    "egaebaaaabaaaaaaamaaaaafpcaabaaaaeaaaaaaegaebaaaabaaaaaaaaaaaaaj\r\n" +
                    "pcaabaaaadaaaaaaegaobaiaibaaaaaaadaaaaaaegaobaiaibaaaaaaaeaaaaaa\r\n" +
                    "diaaaaahpcaabaaaacaaaaaapgapbaaaacaaaaaaegaobaaaadaaaaaadcaaaaam\r\n" +
                    "pcaabaaaadaaaaaaogaobaaaacaaaaaaaceaaaaadnakfhdonhkddadpdnakfhdo\r\n" +
                    "nhkddalpegaebaaaabaaaaaadcaaaaampcaabaaaacaaaaaaegaobaaaacaaaaaa\r\n" +
                    "aceaaaaadnakfhlonhkddadpdnakfhlonhkddalpegaebaaaabaaaaaaefaaaaaj\r\n" +
                    "pcaabaaaaeaaaaaaegaabaaaadaaaaaaeghobaaaadaaaaaaaagabaaaadaaaaaa\r\n" +
                    "efaaaaajpcaabaaaadaaaaaaogakbaaaadaaaaaaeghobaaaadaaaaaaaagabaaa\r\n" +
                    "adaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaaadaaaaaaegacbaaaaeaaaaaa\r\n" +
                    "efaaaaajpcaabaaaaeaaaaaaegaabaaaacaaaaaaeghobaaaadaaaaaaaagabaaa\r\n" +
                    "adaaaaaaefaaaaajpcaabaaaacaaaaaaogakbaaaacaaaaaaeghobaaaadaaaaaa\r\n" +
                    "aagabaaaadaaaaaaaaaaaaahhcaabaaaadaaaaaaegacbaaaadaaaaaaegacbaaa\r\n" +
                    "aeaaaaaaaaaaaaahhcaabaaaacaaaaaaegacbaaaacaaaaaaegacbaaaadaaaaaa\r\n" +
                    "efaaaaajpcaabaaaadaaaaaaegaabaaaabaaaaaaeghobaaaadaaaaaaaagabaaa\r\n" +
                    "adaaaaaadcaaaaamhcaabaaaacaaaaaaegacbaaaadaaaaaaaceaaaaaaaaaaaea\r\n" +
                    "aaaaaaeaaaaaaaeaaaaaaaaaegacbaaaacaaaaaadiaaaaakhcaabaaaacaaaaaa\r\n" +
                    "egacbaaaacaaaaaaaceaaaaahokkckdohokkckdohokkckdoaaaaaaaadgaaaaaf\r\n" +
                    "icaabaaaacaaaaaaabeaaaaaaaaaiadpaaaaaaalmcaabaaaabaaaaaaagaebaia\r\n" +
                    "ebaaaaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaiadpaaaaiadpbnaaaaak\r\n" +
                    "pcaabaaaabaaaaaaegaobaaaabaaaaaaaceaaaaaaaaaaaaaaaaaaaaaaaaaaaaa\r\n" +
                    "aaaaaaaaabaaaaahdcaabaaaabaaaaaaogakbaaaabaaaaaaegaabaaaabaaaaaa\r\n" +
                    "abaaaaahbcaabaaaabaaaaaabkaabaaaabaaaaaaakaabaaaabaaaaaabnaaaaah\r\n" +
                    "ccaabaaaabaaaaaadkbabaaaaeaaaaaaabeaaaaaaaaaaaaaabaaaaahbcaabaaa\r\n" +
                    "abaaaaaaakaabaaaabaaaaaabkaabaaaabaaaaaadhaaaaajpcaabaaaaaaaaaaa\r\n" +
                    "agaabaaaabaaaaaaegaobaaaacaaaaaaegaobaaaaaaaaaaabnaaaaahbcaabaaa\r\n" +
                    "abaaaaaaabeaaaaaaaaaiadpakbabaaaafaaaaaaabaaaaahbcaabaaaabaaaaaa\r\n" +
                    "akaabaaaabaaaaaaabeaaaaaaaaaiadpdiaaaaahpccabaaaaaaaaaaaegaobaaa\r\n" +
                    "aaaaaaaaagaabaaaabaaaaaadoaaaaab\"\r\n" +
                    "}\r\n" +
                    "}\r\n" +
                    "#LINE 173\r\n" +
                    "\t\t}\r\n" +
                    "\t}\r\n" +
                    "}\r\n";
            }
        }
    }
}
