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
    public static Scalar Sin(Scalar x)
    {
        return x.op == Op.Const ? Math.Sin(x.value) : new Scalar(Op.Sin, x);
    }

    /// <summary>
    /// Cosine.
    /// </summary>
    public static Scalar Cos(Scalar x)
    {
        return x.op == Op.Const ? Math.Cos(x.value) : new Scalar(Op.Cos, x);
    }

    /// <summary>
    /// Square root.
    /// </summary>
    public static Scalar Sqrt(Scalar x)
    {
        return x.op == Op.Const ? Math.Sqrt(x.value) : new Scalar(Op.Sqrt, x);
    }

    /// <summary>
    /// Square.
    /// </summary>
    public static Scalar Square(Scalar x)
    {
        return x.op == Op.Const ? x.value * x.value : new Scalar(Op.Sqr, x);
    }

    /// <summary>
    /// Absolute value.
    /// </summary>
    public static Scalar Abs(Scalar x)
    {
        return x.op == Op.Const ? Math.Abs(x.value) : new Scalar(Op.Abs, x);
    }

    /// <summary>
    /// The angle of the point (x, y), as Math.Atan2.
    /// </summary>
    public static Scalar Atan2(Scalar y, Scalar x)
    {
        return y.op == Op.Const && x.op == Op.Const ? Math.Atan2(y.value, x.value) : new Scalar(Op.Atan2, y, x);
    }

    /// <summary>
    /// Evaluates the expression at the parameters' current values.
    /// </summary>
    public double Evaluate()
    {
        switch (op)
        {
            case Op.Const: return value;
            case Op.Param: return param.GetValue();
            case Op.Neg: return -a.Evaluate();
            case Op.Add: return a.Evaluate() + b.Evaluate();
            case Op.Sub: return a.Evaluate() - b.Evaluate();
            case Op.Mul: return a.Evaluate() * b.Evaluate();
            case Op.Div: return a.Evaluate() / b.Evaluate();
            case Op.Sin: return Math.Sin(a.Evaluate());
            case Op.Cos: return Math.Cos(a.Evaluate());
            case Op.Sqrt: return Math.Sqrt(a.Evaluate());
            case Op.Sqr: { double v = a.Evaluate(); return v * v; }
            case Op.Abs: return Math.Abs(a.Evaluate());
            case Op.Sign: return Math.Sign(a.Evaluate());
            default: return Math.Atan2(a.Evaluate(), b.Evaluate());
        }
    }

    /// <summary>
    /// Tells a drag equation, which pulls a parameter toward the mouse and yields to the other
    /// equations after the first steps (see <see cref="Drag"/>).
    /// </summary>
    public bool IsDrag()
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
    public Scalar Derivative(Param p)
    {
        switch (op)
        {
            case Op.Const: return 0.0;
            case Op.Param: return ReferenceEquals(param, p) ? 1.0 : 0.0;
            case Op.Neg: return -a.Derivative(p);
            case Op.Add: return a.Derivative(p) + b.Derivative(p);
            case Op.Sub: return a.Derivative(p) - b.Derivative(p);
            case Op.Mul: return a.Derivative(p) * b + a * b.Derivative(p);
            case Op.Div: return (a.Derivative(p) * b - a * b.Derivative(p)) / Square(b);
            case Op.Sin: return Cos(a) * a.Derivative(p);
            case Op.Cos: return -Sin(a) * a.Derivative(p);
            case Op.Sqrt: return a.Derivative(p) / (Sqrt(a) * 2.0);
            case Op.Sqr: return a * a.Derivative(p) * 2.0;
            case Op.Abs: return new Scalar(Op.Sign, a) * a.Derivative(p);
            case Op.Sign: return 0.0;
            default: return (b * a.Derivative(p) - a * b.Derivative(p)) / (Square(a) + Square(b));
        }
    }

    /// <summary>
    /// Tells the form p - q of two parameters, which the solver removes by making q stand for p.
    /// </summary>
    public bool IsParameterDifference()
    {
        return op == Op.Sub && a.op == Op.Param && b.op == Op.Param;
    }

    /// <summary>
    /// The first parameter of the p - q form.
    /// </summary>
    public Param FirstParameter()
    {
        return a.param;
    }

    /// <summary>
    /// The second parameter of the p - q form.
    /// </summary>
    public Param SecondParameter()
    {
        return b.param;
    }

    /// <summary>
    /// Makes every use of removed read kept instead.
    /// </summary>
    public void ReplaceParameter(Param removed, Param kept)
    {
        if (op == Op.Param && ReferenceEquals(param, removed))
            param = kept;
        a?.ReplaceParameter(removed, kept);
        b?.ReplaceParameter(removed, kept);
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
