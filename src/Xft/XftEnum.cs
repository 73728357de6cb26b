using UnityEngine;

namespace Xft
{
/// <summary>
/// Unity saves these settings by number, so append new members and never reorder; the first member
/// is what a new field holds.
/// </summary>
public enum UVTYPE
{
        None,                      //没有任何动画
        TextureSheetAnimation,      //传统的序列
        Scroll,                    //流动
}

public enum DIRECTION_TYPE
{
	Planar,
	///<summary>
	///端点亚光
	///</summary>
	Cone,
	///<summary>
	///按法线方向,近似于球体效果
	///</summary>
	Sphere,
	///<summary>
	///圆柱 近似于 圆环
	///</summary>
	Cylindrical,
}

public enum COLLITION_TYPE
{
	Sphere,		//用半径来碰撞
	CollisionLayer //碰撞层
}

//rotation stroke effect
public enum RSTYPE
{
    NONE,
    SIMPLE,
    CURVE
}

public enum STRETCH_TYPE
{
	///<summary>
	///垂直的
	///</summary>
	Vertical,
	///<summary>
	///水平的拉伸
	///</summary>
	Horizontal,
}

/// <summary>
/// BILLBOARD is the zero value, the one an uninitialised field takes.
/// </summary>
public enum STYPE
{	
	/// <summary>
	/// 手册中 Facing Camera
	/// </summary>
	BILLBOARD,			
	/// <summary>
	/// local y轴和摄像机Y一致
	/// </summary>
	BILLBOARD_SELF,							
	/// <summary>
	/// 平面xz为参考平面
	/// </summary>
	XZ,	
}

public enum EMITTYPE
{
	POINT,
	BOX,
	SPHERE,
    CIRCLE,
    LINE,
	Mesh,
}

public enum COLOR_CHANGE_TYPE
{
	Constant,
	Gradient,
	Random,
}

public enum COLOR_GRADUAL_TYPE
{
	CLAMP,
	LOOP,
	REVERSE,
    CURVE,
}

public enum MAGTYPE
{
	Fixed,
	
	Curve,
}

/// <summary>
/// CENTER is 0; the eight edge and corner anchors follow it, corners first.
/// </summary>
public enum ORIPOINT
{
	CENTER,

	LEFT_UP,
	LEFT_BOTTOM,
	RIGHT_BOTTOM,
	RIGHT_UP,

	BOTTOM_CENTER,
	TOP_CENTER,
	LEFT_CENTER,
	RIGHT_CENTER,
}

public enum BOMBTYPE
{
	///<summary>
	///平面托放
	///</summary>
	Planar,
	///<summary>
	///球体中心
	///</summary>
	Spherical,
	///<summary>
	///中轴线
	///</summary>
	Cylindrical,
}


///<summary>
///减弱类型
///</summary>
public enum BOMBDECAYTYPE
{
	///<summary>
	///没有减弱
	///</summary>
	None,
	///<summary>
	///线性减弱
	///</summary>
	Linear,
	///<summary>
	///指数减弱
	///</summary>
	Exponential,
}



/// <summary>
/// Members are stored by number, so an added affector kind belongs after DragAffector, the last at
/// 11.
/// </summary>
public enum AFFECTORTYPE
{
	///<summary>
	///绕轴旋转
	///</summary>
	RotateAffector,
	///<summary>
	///UV动画
	///</summary>
	UVAffector,	
	///<summary>
	///纹理旋转
	///</summary>
	UVRotAffector,		
	///<summary>
	///缩放
	///</summary>
	ScaleAffector,	
	///<summary>
	/// 颜色和透明变化
	///</summary>
	ColorAffector,
    GravityAffector,
	///<summary>
	///每隔指定时间产生引力场影响范围内粒子速度
	///</summary>
	BombAffector,
	///<summary>
	///每帧产生一股作用力
	///</summary>
	AirFieldAffector,
	///<summary>
	///喷射器
	///</summary>
	JetAffector,
	///<summary>
	///漩涡
	///</summary>
	VortexAffector,
	///<summary>
	///动态作用力
	///</summary>
	TurbulenceAffector,
	///<summary>
	///阻力
	///</summary>
	DragAffector,
}

public enum RENDER_TYPE
{
	Sprite,			//texture
	RibbonTrail,	//tail following
	Cone,			//velocity normal
	CustomMesh,		//用户自定义Mesh(该模型最好面朝Z轴)
}

/// <summary>
/// ByRate is the zero value, the emit mode an unset field falls back to.
/// </summary>
public enum EEmitWay
{
	
	ByRate,		//粒子
	ByDistance,	//距离
    ByCurve,    //curve
}


public enum GAFTTYPE
{
	///<summary>
	///地面 x:[-DiameterToMaxheight/2,DiameterToMaxheight/2]区范围;y:destructR范围
	///</summary>
	Planar,		
	///<summary>
	///球体中心向外运动
	///</summary>
	Spherical,
}

public enum MESHEMIT_TYPE
{
	ByVertex,		//根据顶点发射
	ByTriangle,		//根据三角面的重心发射
}
}
