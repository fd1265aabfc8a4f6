using System;

/// <summary>
/// A symbolic expression of the constraint solver: constants, parameters and the operations the
/// equations are written with. It evaluates at the parameters' current values and derives
/// symbolically, so the solver can build the Jacobian once and evaluate it at every step.
/// </summary>
[Serializable]
internal sealed class Scalar
{
    private enum Op : byte
    {
        Const,
        Param,
        Neg,
        Add,
        Sub,
        Mul,
        Div,
        Sin,
        Cos,
        Sqrt,
        Sqr,
        Abs,
        Sign,
        Atan2,
    }

    private Op op;
    private Scalar a;
    private Scalar b;
    private Param param;
    private double value;
    private bool drag;

    private Scalar(Op op, Scalar a = null, Scalar b = null)
    {
        this.op = op;
        this.a = a;
        this.b = b;
    }

    public static implicit operator Scalar(double value)
    {
        return new Scalar(Op.Const) { value = value };
    }

    public static implicit operator Scalar(Param param)
    {
        return new Scalar(Op.Param) { param = param };
    }

    private bool IsConst(double constant)
    {
        return op == Op.Const && value == constant;
    }

    public static Scalar operator +(Scalar a, Scalar b)
    {
        if (a.op == Op.Const && b.op == Op.Const)
            return a.value + b.value;
        if (a.IsConst(0))
            return b;
        if (b.IsConst(0))
            return a;
        return new Scalar(Op.Add, a, b);
    }

    public static Scalar operator -(Scalar a, Scalar b)
    {
        if (a.op == Op.Const && b.op == Op.Const)
            return a.value - b.value;
        if (b.IsConst(0))
            return a;
        if (a.IsConst(0))
            return -b;
        return new Scalar(Op.Sub, a, b);
    }

    public static Scalar operator *(Scalar a, Scalar b)
    {
        if (a.op == Op.Const && b.op == Op.Const)
            return a.value * b.value;
        if (a.IsConst(0) || b.IsConst(0))
            return 0.0;
        if (a.IsConst(1))
            return b;
        if (b.IsConst(1))
            return a;
        if (a.IsConst(-1))
            return -b;
        if (b.IsConst(-1))
            return -a;
        return new Scalar(Op.Mul, a, b);
    }

    public static Scalar operator /(Scalar a, Scalar b)
    {
        if (a.op == Op.Const && b.op == Op.Const)
            return a.value / b.value;
        if (a.IsConst(0))
            return 0.0;
        if (b.IsConst(1))
            return a;
        return new Scalar(Op.Div, a, b);
    }

    public static Scalar operator -(Scalar a)
    {
        if (a.op == Op.Const)
            return -a.value;
        if (a.op == Op.Neg)
            return a.a;
        return new Scalar(Op.Neg, a);
    }

    /// <summary>
    /// Sine.
    /// </summary>
    public static Scalar hnd(Scalar x)
    {
        return x.op == Op.Const ? Math.Sin(x.value) : new Scalar(Op.Sin, x);
    }

    /// <summary>
    /// Cosine.
    /// </summary>
    public static Scalar hne(Scalar x)
    {
        return x.op == Op.Const ? Math.Cos(x.value) : new Scalar(Op.Cos, x);
    }

    /// <summary>
    /// Square root.
    /// </summary>
    public static Scalar hnh(Scalar x)
    {
        return x.op == Op.Const ? Math.Sqrt(x.value) : new Scalar(Op.Sqrt, x);
    }

    /// <summary>
    /// Square.
    /// </summary>
    public static Scalar hni(Scalar x)
    {
        return x.op == Op.Const ? x.value * x.value : new Scalar(Op.Sqr, x);
    }

    /// <summary>
    /// Absolute value.
    /// </summary>
    public static Scalar hnj(Scalar x)
    {
        return x.op == Op.Const ? Math.Abs(x.value) : new Scalar(Op.Abs, x);
    }

    /// <summary>
    /// The angle of the point (x, y), as Math.Atan2.
    /// </summary>
    public static Scalar hnl(Scalar y, Scalar x)
    {
        return y.op == Op.Const && x.op == Op.Const ? Math.Atan2(y.value, x.value) : new Scalar(Op.Atan2, y, x);
    }

    /// <summary>
    /// Evaluates the expression at the parameters' current values.
    /// </summary>
    public double hnr()
    {
        switch (op)
        {
            case Op.Const: return value;
            case Op.Param: return param.ahlp();
            case Op.Neg: return -a.hnr();
            case Op.Add: return a.hnr() + b.hnr();
            case Op.Sub: return a.hnr() - b.hnr();
            case Op.Mul: return a.hnr() * b.hnr();
            case Op.Div: return a.hnr() / b.hnr();
            case Op.Sin: return Math.Sin(a.hnr());
            case Op.Cos: return Math.Cos(a.hnr());
            case Op.Sqrt: return Math.Sqrt(a.hnr());
            case Op.Sqr: { double v = a.hnr(); return v * v; }
            case Op.Abs: return Math.Abs(a.hnr());
            case Op.Sign: return Math.Sign(a.hnr());
            default: return Math.Atan2(a.hnr(), b.hnr());
        }
    }

    /// <summary>
    /// Tells a drag equation, which pulls a parameter toward the mouse and yields to the other
    /// equations after the first steps (see <see cref="Drag"/>).
    /// </summary>
    public bool hnw()
    {
        return drag;
    }

    /// <summary>
    /// The equation marked as a drag equation.
    /// </summary>
    public static Scalar Drag(Scalar equation)
    {
        equation.drag = true;
        return equation;
    }

    /// <summary>
    /// The derivative with respect to p.
    /// </summary>
    public Scalar hoc(Param p)
    {
        switch (op)
        {
            case Op.Const: return 0.0;
            case Op.Param: return ReferenceEquals(param, p) ? 1.0 : 0.0;
            case Op.Neg: return -a.hoc(p);
            case Op.Add: return a.hoc(p) + b.hoc(p);
            case Op.Sub: return a.hoc(p) - b.hoc(p);
            case Op.Mul: return a.hoc(p) * b + a * b.hoc(p);
            case Op.Div: return (a.hoc(p) * b - a * b.hoc(p)) / hni(b);
            case Op.Sin: return hne(a) * a.hoc(p);
            case Op.Cos: return -hnd(a) * a.hoc(p);
            case Op.Sqrt: return a.hoc(p) / (hnh(a) * 2.0);
            case Op.Sqr: return a * a.hoc(p) * 2.0;
            case Op.Abs: return new Scalar(Op.Sign, a) * a.hoc(p);
            case Op.Sign: return 0.0;
            default: return (b * a.hoc(p) - a * b.hoc(p)) / (hni(a) + hni(b));
        }
    }

    /// <summary>
    /// Tells the form p - q of two parameters, which the solver removes by making q stand for p.
    /// </summary>
    public bool hoe()
    {
        return op == Op.Sub && a.op == Op.Param && b.op == Op.Param;
    }

    /// <summary>
    /// The first parameter of the p - q form.
    /// </summary>
    public Param hof()
    {
        return a.param;
    }

    /// <summary>
    /// The second parameter of the p - q form.
    /// </summary>
    public Param hog()
    {
        return b.param;
    }

    /// <summary>
    /// Makes every use of removed read kept instead.
    /// </summary>
    public void hoh(Param removed, Param kept)
    {
        if (op == Op.Param && ReferenceEquals(param, removed))
            param = kept;
        a?.hoh(removed, kept);
        b?.hoh(removed, kept);
    }

    /// <summary>
    /// A deep copy of the expression that shares the parameters, so that substitutions on the
    /// copy leave the original as it was.
    /// </summary>
    public object Clone()
    {
        return new Scalar(op, (Scalar)a?.Clone(), (Scalar)b?.Clone()) { param = param, value = value, drag = drag };
    }
}
