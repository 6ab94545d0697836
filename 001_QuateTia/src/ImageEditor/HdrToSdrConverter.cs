/*
 * Tone-maps a Direct3D 11 texture into an 8-bit, sRGB-encoded texture on the GPU. The constructor
 * creates everything on the source's device: a copy target for the source, a writable output
 * texture, views for both, the compute shader and a 16-byte constant buffer. Convert then copies a
 * frame into the copy target, uploads the scale and mode, runs the shader and returns the output
 * texture, which stays owned by the converter. IsCompatible tells a caller whether an existing
 * instance can be reused for a new source. Work on the device context is serialized through a
 * shared lock.
 */
using System;

namespace ImageEditor
{
    internal sealed class HdrToSdrConverter : IDisposable
    {
        private readonly SharpDX.Direct3D11.Device device;
        private SharpDX.Direct3D11.Texture2D input;
        private SharpDX.Direct3D11.Texture2D output;
        private SharpDX.Direct3D11.ShaderResourceView inputView;
        private SharpDX.Direct3D11.UnorderedAccessView outputView;
        private SharpDX.Direct3D11.ComputeShader shader;
        private SharpDX.Direct3D11.Buffer parameterBuffer;
        /// <summary>
        /// The shader is compiled once, on first construction, and shared by all instances. In HDR
        /// mode, luminance above 0.75 is squeezed by an exponential shoulder that approaches 1:
        /// y=1.0 maps to 0.75+0.25*(1-e^-1), about 0.908. Colors are then pulled toward gray just
        /// enough to fit 0..1 before sRGB encoding.
        /// </summary>
        private static readonly Lazy<byte[]> shaderBytecode = new Lazy<byte[]>(() =>
        {
            using (var bytecode = SharpDX.D3DCompiler.ShaderBytecode.Compile(@"
Texture2D<float4> Input : register(t0);
RWTexture2D<float4> Output : register(u0);
cbuffer Parameters : register(b0) { float WhiteScale; float Hdr; float2 Padding; }
float encode(float x) { return x <= 0.0031308 ? 12.92*x : 1.055*pow(x,1.0/2.4)-0.055; }
[numthreads(16,16,1)] void main(uint3 p : SV_DispatchThreadID) {
    uint w,h; Output.GetDimensions(w,h); if(p.x>=w || p.y>=h) return;
    float3 c = Input[p.xy].rgb * WhiteScale;
    float y = dot(c,float3(0.2126,0.7152,0.0722));
    if(y<=0) { Output[p.xy]=float4(0,0,0,1); return; }
    // Preserve shadows/midtones; reserve a smooth shoulder for HDR highlights.
    float mapped = Hdr > 0 && y > 0.75 ? 0.75 + 0.25*(1-exp(-(y-0.75)/0.25)) : min(y,1);
    c *= mapped/y;
    float maximum = max(c.r,max(c.g,c.b));
    float minimum = min(c.r,min(c.g,c.b));
    float chroma = 1;
    if(maximum>1) chroma=min(chroma,(1-mapped)/max(maximum-mapped,0.000001));
    if(minimum<0) chroma=min(chroma,mapped/max(mapped-minimum,0.000001));
    c=saturate(lerp(mapped.xxx,c,saturate(chroma)));
    Output[p.xy]=float4(encode(c.r),encode(c.g),encode(c.b),1);
}", "main", "cs_5_0", SharpDX.D3DCompiler.ShaderFlags.OptimizationLevel1)) return bytecode.Bytecode.Data;
        });
        public HdrToSdrConverter(SharpDX.Direct3D11.Texture2D source)
        {
            device = source.Device;
            try
            {
                var desc = source.Description;
                // The shader only reads the copy, so the source's bind, option, usage and CPU
                // flags are replaced. Size and format stay the same so that CopyResource accepts
                // the source.
                desc.BindFlags = SharpDX.Direct3D11.BindFlags.ShaderResource; desc.OptionFlags = SharpDX.Direct3D11.ResourceOptionFlags.None;
                desc.Usage = SharpDX.Direct3D11.ResourceUsage.Default; desc.CpuAccessFlags = SharpDX.Direct3D11.CpuAccessFlags.None;
                input = new SharpDX.Direct3D11.Texture2D(device, desc);
                // B8G8R8A8 is used only if the device can write it through a typed UAV; otherwise
                // R8G8B8A8 is used.
                desc.Format = (device.CheckFormatSupport(SharpDX.DXGI.Format.B8G8R8A8_UNorm) & SharpDX.Direct3D11.FormatSupport.TypedUnorderedAccessView) != 0 ? SharpDX.DXGI.Format.B8G8R8A8_UNorm : SharpDX.DXGI.Format.R8G8B8A8_UNorm;
                desc.BindFlags = SharpDX.Direct3D11.BindFlags.ShaderResource | SharpDX.Direct3D11.BindFlags.UnorderedAccess;
                output = new SharpDX.Direct3D11.Texture2D(device, desc);
                inputView = new SharpDX.Direct3D11.ShaderResourceView(device, input); outputView = new SharpDX.Direct3D11.UnorderedAccessView(device, output);
                shader = new SharpDX.Direct3D11.ComputeShader(device, shaderBytecode.Value);
                // The 16 bytes match the cbuffer layout: WhiteScale, Hdr and two padding floats.
                parameterBuffer = new SharpDX.Direct3D11.Buffer(device, 16, SharpDX.Direct3D11.ResourceUsage.Default, SharpDX.Direct3D11.BindFlags.ConstantBuffer, SharpDX.Direct3D11.CpuAccessFlags.None, SharpDX.Direct3D11.ResourceOptionFlags.None, 0);
            }
            catch { Dispose(); throw; }
        }
        /// <summary>
        /// Reuse requires the same native device and the same width, height and format, because
        /// Convert copies the source straight into the existing input texture.
        /// </summary>
        public bool IsCompatible(SharpDX.Direct3D11.Texture2D source) => source.Device.NativePointer == device.NativePointer && source.Description.Width == input.Description.Width && source.Description.Height == input.Description.Height && source.Description.Format == input.Description.Format;
        public SharpDX.Direct3D11.Texture2D Convert(SharpDX.Direct3D11.Texture2D source, float sdrWhiteNits, bool hdr)
        {
            // WhiteScale maps the SDR white level to 1.0. At 200 nits it is 80/200 = 0.4, and
            // anything under 80 nits gives 1. Non-HDR mode uses a scale of 1 and turns the
            // shoulder off.
            var parameters=new SharpDX.Mathematics.Interop.RawVector4(hdr?80f/Math.Max(80f,sdrWhiteNits):1f,hdr?1:0,0,0);
            lock(QuateTia.Screenpresso.WinRtCaptureHelper.ContextLock)
            {
                var context=device.ImmediateContext;
                context.CopyResource(source,input); context.UpdateSubresource(ref parameters,parameterBuffer);
                try
                {
                    context.ComputeShader.Set(shader); context.ComputeShader.SetConstantBuffer(0,parameterBuffer); context.ComputeShader.SetShaderResource(0,inputView); context.ComputeShader.SetUnorderedAccessView(0,outputView);
                    // Group counts round up to whole 16x16 tiles, so a width of 1000 gives 63
                    // groups. The shader returns early for threads past the edge.
                    context.Dispatch((source.Description.Width+15)/16,(source.Description.Height+15)/16,1);
                }
                finally { context.ComputeShader.SetShaderResource(0,null); context.ComputeShader.SetUnorderedAccessView(0,null); context.ComputeShader.SetConstantBuffer(0,null); context.ComputeShader.Set(null); }
            }
            // Every call returns the same texture, so the next Convert overwrites it and disposing
            // the converter releases it.
            return output;
        }
        public void Dispose()
        {
            outputView?.Dispose();
            inputView?.Dispose();
            shader?.Dispose();
            parameterBuffer?.Dispose();
            output?.Dispose();
            input?.Dispose();
        }
    }
}
